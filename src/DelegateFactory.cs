/*
 * Fills the tables the tolua bridge reads when a script function has to become a C# delegate, when
 * a script value is tested against a delegate type, and when a C# delegate goes back to a script.
 * One static method writes four parallel tables: the Type-keyed dict, then per-type static slots
 * in DelegateTraits<T>, TypeTraits<T> and StackTraits<T>. Every entry points at a member of
 * factory whose name is the delegate type flattened with underscores, with no prefix, a Check_
 * prefix or a Push_ prefix for the three roles. The four blocks list the same 127 types in the
 * same order. The entries take effect only once Register has run, so its call must come before
 * script code passes functions for these types.
 */
using UnityEngine;
using LuaInterface;
using System.Reflection;
using System;
using System.Collections.Generic;

public partial class DelegateFactory
{
    /// <summary>
    /// Takes no arguments and writes only static state: the dict field and the static members of
    /// the generic trait classes. In C# each closed generic type, such as
    /// DelegateTraits&lt;System.Action&lt;int&gt;&gt;, has its own static storage, so every line
    /// below fills a separate slot and no line overwrites another. To add a delegate type, add one
    /// line to each of the four blocks and add three matching factory members: a creator, a Check_
    /// member and a Push_ member. If a type is added to only some of the blocks, its creation,
    /// checking and pushing no longer agree.
    /// </summary>
    public static void Register()
    {
        // Emptying dict first is what lets Register run more than once. In tolua, dict is a
        // Dictionary keyed by Type, and Add throws ArgumentException when the key is already
        // present. Without this Clear, a second call would fail at the very first Add below. The
        // Clear also drops any entry put into dict before this point, so types registered
        // elsewhere must be added after Register, not before it.
        dict.Clear();
        // Keys are the exact runtime Type objects from typeof, so a lookup only succeeds for the
        // same closed type. Finding Action<int> here says nothing about Action<long>. DOTween's
        // TweenCallback is a parameterless void delegate, and it is the first of the 127 keys. The
        // global:: prefix makes each name resolve from the root namespace, so no nearer namespace
        // with the same name can redirect it.
        dict.Add(typeof(global::DG.Tweening.TweenCallback), factory.DG_Tweening_TweenCallback);
        // System.Action and UnityAction on the next line have the same parameterless void shape.
        // However, C# never converts one delegate type into another, so each needs its own key and
        // its own factory member. A delegate built as System.Action cannot be stored in a field
        // typed UnityAction, even though the same script function could serve both.
        dict.Add(typeof(global::System.Action), factory.System_Action);
        dict.Add(typeof(global::UnityEngine.Events.UnityAction), factory.UnityEngine_Events_UnityAction);
        // Predicate<int> returns bool, so the script function behind it must give back a boolean.
        // For example, it receives one int such as 7, and the bool it returns becomes the
        // delegate's result for that element.
        dict.Add(typeof(global::System.Predicate<System.Int32>), factory.System_Predicate_int);
        dict.Add(typeof(global::System.Action<System.Int32>), factory.System_Action_int);
        // Comparison<int> follows the usual sort contract: the result is negative when the first
        // argument sorts first, zero when the two are equal, and positive otherwise. For example,
        // comparing 3 with 8 should yield a negative number such as 3 - 8 = -5. A script function
        // that always returns 0 leaves every pair reported as equal.
        dict.Add(typeof(global::System.Comparison<System.Int32>), factory.System_Comparison_int);
        // Factory member names list the argument types first and the return type last. So
        // System_Func_int_int reads as (int) => int, while System_Action_int_int further down
        // reads as (int, int) => void. The key, not the name, decides which member is used, but
        // keeping names in this pattern is how the three blocks stay aligned.
        dict.Add(typeof(global::System.Func<System.Int32, System.Int32>), factory.System_Func_int_int);
        // Action<string> and Action<string, string> are different generic types with different
        // arity. Both keys are needed even though the delegates share a base name, because a dict
        // lookup for one never matches the other.
        dict.Add(typeof(global::System.Action<System.String>), factory.System_Action_string);
        dict.Add(typeof(global::System.Action<System.String, System.String>), factory.System_Action_string_string);
        // The DOTween getter and setter pairs start here. DOGetter<T> returns the current value
        // and DOSetter<T> receives the new one. DOTween's generic To method takes one of each for
        // the same T, so every value type in this run is registered as a getter line followed
        // directly by its setter line.
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<System.Single>), factory.DG_Tweening_Core_DOGetter_float);
        // A setter returns nothing. DOTween calls it with each newly computed value while the
        // tween runs, so a script function bound here is called repeatedly during one tween rather
        // than once.
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<System.Single>), factory.DG_Tweening_Core_DOSetter_float);
        // Float, double, int, uint, long and ulong each get their own pair, because
        // DOGetter<float> and DOGetter<double> are unrelated closed types. The factory names use
        // the C# keyword aliases, so System.Int32 appears as int, System.Single as float and
        // System.UInt64 as ulong.
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<System.Double>), factory.DG_Tweening_Core_DOGetter_double);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<System.Double>), factory.DG_Tweening_Core_DOSetter_double);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<System.Int32>), factory.DG_Tweening_Core_DOGetter_int);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<System.Int32>), factory.DG_Tweening_Core_DOSetter_int);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<System.UInt32>), factory.DG_Tweening_Core_DOGetter_uint);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<System.UInt32>), factory.DG_Tweening_Core_DOSetter_uint);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<System.Int64>), factory.DG_Tweening_Core_DOGetter_long);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<System.Int64>), factory.DG_Tweening_Core_DOSetter_long);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<System.UInt64>), factory.DG_Tweening_Core_DOGetter_ulong);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<System.UInt64>), factory.DG_Tweening_Core_DOSetter_ulong);
        // String is a reference type, so unlike the numeric pairs above, the values passing
        // through this getter and setter may be null.
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<System.String>), factory.DG_Tweening_Core_DOGetter_string);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<System.String>), factory.DG_Tweening_Core_DOSetter_string);
        // The Surrogates wrapper pairs cover Vector2, Vector3, Vector4, Quaternion and Color.
        // These wrappers are different types from the UnityEngine structs they are named after.
        // DOGetter<Vector3Wrapper> here and DOGetter<UnityEngine.Vector3> further down are
        // distinct keys, and each needs its own line.
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        // Rect is a struct, so the getter hands out a copy of the value. Only the paired setter
        // writes a changed value back.
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Rect>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Rect>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        // RectOffset, unlike Rect, is a class in UnityEngine. The getter and setter here therefore
        // pass a reference to one object rather than a copy of its fields.
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset>), factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset>), factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        // The plain UnityEngine.Vector3 is registered in addition to Vector3Wrapper above. This
        // lets script code supply tween accessors typed with the struct itself, as well as ones
        // typed with the wrapper.
        dict.Add(typeof(global::DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        dict.Add(typeof(global::DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        // Camera.CameraCallback receives a Camera and is the delegate type of Unity's static
        // camera events such as Camera.onPreCull. One script function bound there can be called
        // for several cameras, each passed in turn.
        dict.Add(typeof(global::UnityEngine.Camera.CameraCallback), factory.UnityEngine_Camera_CameraCallback);
        // AdvertisingIdentifierCallback is the callback type taken by
        // Application.RequestAdvertisingIdentifierAsync. It receives the identifier string, a bool
        // telling whether tracking is enabled, and an error message string.
        dict.Add(typeof(global::UnityEngine.Application.AdvertisingIdentifierCallback), factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        // LowMemoryCallback takes no arguments and is the type of the Application.lowMemory event.
        // It is still a distinct key from System.Action, despite having the same shape.
        dict.Add(typeof(global::UnityEngine.Application.LowMemoryCallback), factory.UnityEngine_Application_LowMemoryCallback);
        dict.Add(typeof(global::UnityEngine.Application.MemoryUsageChangedCallback), factory.UnityEngine_Application_MemoryUsageChangedCallback);
        // LogCallback receives the message, the stack trace and a LogType, which is the signature
        // of Application.logMessageReceived and logMessageReceivedThreaded. With the threaded
        // event, Unity may invoke the callback off the main thread.
        dict.Add(typeof(global::UnityEngine.Application.LogCallback), factory.UnityEngine_Application_LogCallback);
        // Action<bool> and Func<bool> on the next line work in opposite directions. The first
        // passes a bool into the script function. The second takes no argument and expects the
        // script function to return a bool.
        dict.Add(typeof(global::System.Action<System.Boolean>), factory.System_Action_bool);
        dict.Add(typeof(global::System.Func<System.Boolean>), factory.System_Func_bool);
        // The key pairs a PhysicsScene with a NativeArray<ModifiableContactPair>, which is the
        // shape of Physics.ContactModifyEvent. Both generic arguments are structs, and that makes
        // no difference to registration: the closed type is still one key.
        dict.Add(typeof(global::System.Action<global::UnityEngine.PhysicsScene, Unity.Collections.NativeArray<global::UnityEngine.ModifiableContactPair>>), factory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair);
        // Physics.ContactEventDelegate is Unity's own delegate type for Physics.ContactEvent. It
        // is a separate key from the Action on the line above, even though both are raised with a
        // PhysicsScene.
        dict.Add(typeof(global::UnityEngine.Physics.ContactEventDelegate), factory.UnityEngine_Physics_ContactEventDelegate);
        dict.Add(typeof(global::System.Action<System.Boolean, System.String>), factory.System_Action_bool_string);
        // PCMReaderCallback receives a float array to fill with sample data, so a script function
        // bound here works by writing into the array it is given rather than by returning a value.
        // PCMSetPositionCallback on the next line receives the new playback position as an int.
        dict.Add(typeof(global::UnityEngine.AudioClip.PCMReaderCallback), factory.UnityEngine_AudioClip_PCMReaderCallback);
        dict.Add(typeof(global::UnityEngine.AudioClip.PCMSetPositionCallback), factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        // Action<AsyncOperation> matches AsyncOperation.completed, which passes the finished
        // operation back to the handler.
        dict.Add(typeof(global::System.Action<global::UnityEngine.AsyncOperation>), factory.System_Action_UnityEngine_AsyncOperation);
        dict.Add(typeof(global::System.Action<System.Int32, System.Int32>), factory.System_Action_int_int);
        dict.Add(typeof(global::System.Action<System.Int32, System.String>), factory.System_Action_int_string);
        // From here on, most keys are delegate types nested inside game or NGUI classes. A nested
        // type's identity includes its declaring class, so two nested delegates with the same
        // simple name are still two different keys.
        dict.Add(typeof(global::EventDelegate.Callback), factory.EventDelegate_Callback);
        dict.Add(typeof(global::Module.VoidDelegate), factory.Module_VoidDelegate);
        // UIEventListener.VoidDelegate, Module.VoidDelegate on the line above, and
        // UICamera.VoidDelegate further down all share a simple name. Because they are nested in
        // different classes, typeof yields three different keys, each bound to its own factory
        // member. The factory names keep the declaring class as a prefix so that they do not
        // collide.
        dict.Add(typeof(global::UIEventListener.VoidDelegate), factory.UIEventListener_VoidDelegate);
        // NGUI's UIEventListener delegates all take the GameObject the event is about. They differ
        // in the extra argument that follows it: bool, float, Vector2, GameObject or KeyCode. That
        // difference makes each one a separate type with a separate key.
        dict.Add(typeof(global::UIEventListener.BoolDelegate), factory.UIEventListener_BoolDelegate);
        dict.Add(typeof(global::UIEventListener.FloatDelegate), factory.UIEventListener_FloatDelegate);
        dict.Add(typeof(global::UIEventListener.VectorDelegate), factory.UIEventListener_VectorDelegate);
        dict.Add(typeof(global::UIEventListener.ObjectDelegate), factory.UIEventListener_ObjectDelegate);
        dict.Add(typeof(global::UIEventListener.KeyCodeDelegate), factory.UIEventListener_KeyCodeDelegate);
        dict.Add(typeof(global::UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler), factory.UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler);
        // This is the first of three keys built on ModuleParams: Action<ModuleParams>,
        // Action<ModuleParams, float> and Action<ModuleParams, List<string>>. In the factory
        // names, System.Single becomes float and List<string> is spelled out as
        // System_Collections_Generic_List_string, so the names never contain angle brackets.
        dict.Add(typeof(global::System.Action<global::ModuleParams>), factory.System_Action_ModuleParams);
        dict.Add(typeof(global::System.Action<global::ModuleParams, System.Single>), factory.System_Action_ModuleParams_float);
        dict.Add(typeof(global::System.Action<global::ModuleParams, System.Collections.Generic.List<System.String>>), factory.System_Action_ModuleParams_System_Collections_Generic_List_string);
        dict.Add(typeof(global::System.Action<System.Single>), factory.System_Action_float);
        dict.Add(typeof(global::System.Action<System.Collections.Generic.List<System.String>>), factory.System_Action_System_Collections_Generic_List_string);
        // Action<Module> takes a Module instance as its argument. Module.VoidDelegate above is a
        // type declared inside Module. The two are unrelated keys.
        dict.Add(typeof(global::System.Action<global::Module>), factory.System_Action_Module);
        // The next five keys are NGUI widget and draw-call callbacks. UIWidget contributes three
        // of them and UIDrawCall one here, and another UIDrawCall type appears further down. Each
        // nested type is registered on its own.
        dict.Add(typeof(global::UILabel.ModifierFunc), factory.UILabel_ModifierFunc);
        dict.Add(typeof(global::UIWidget.OnDimensionsChanged), factory.UIWidget_OnDimensionsChanged);
        dict.Add(typeof(global::UIWidget.OnPostFillCallback), factory.UIWidget_OnPostFillCallback);
        dict.Add(typeof(global::UIDrawCall.OnRenderCallback), factory.UIDrawCall_OnRenderCallback);
        dict.Add(typeof(global::UIWidget.HitCheck), factory.UIWidget_HitCheck);
        // MemberFilter and TypeFilter from System.Reflection both return bool. Each receives the
        // candidate member or type plus a criteria object, and they are the callback types of
        // Type.FindMembers and Type.FindInterfaces. A script function bound to either must return
        // a boolean for every candidate it sees.
        dict.Add(typeof(global::System.Reflection.MemberFilter), factory.System_Reflection_MemberFilter);
        dict.Add(typeof(global::System.Reflection.TypeFilter), factory.System_Reflection_TypeFilter);
        // These two Func types have the shapes of the assemblyResolver and typeResolver parameters
        // of Type.GetType(string, Func<AssemblyName, Assembly>, Func<Assembly, string, bool,
        // Type>). In the second one, the string is the type name and the bool asks for
        // case-insensitive matching.
        dict.Add(typeof(global::System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>), factory.System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly);
        dict.Add(typeof(global::System.Func<System.Reflection.Assembly, System.String, System.Boolean, System.Type>), factory.System_Func_System_Reflection_Assembly_string_bool_System_Type);
        // Game delegate types keep their declared spelling here, including EventCallBack with a
        // capital B, and the factory member names copy it exactly. Renaming the declaring type or
        // delegate therefore means changing the matching line in all four blocks.
        dict.Add(typeof(global::NetEventDispatcher.EventCallBack), factory.NetEventDispatcher_EventCallBack);
        dict.Add(typeof(global::LoadUtil.LoaderTools.OnLoadToolsHandle), factory.LoadUtil_LoaderTools_OnLoadToolsHandle);
        // Comparison<in T> is contravariant, so C# will let a Comparison<object> stand in where a
        // Comparison<Transform> is expected. Dictionary keys, however, compare exact Type objects.
        // This entry therefore never answers a lookup for Comparison<Transform>, which is why that
        // type has its own line below.
        dict.Add(typeof(global::System.Comparison<System.Object>), factory.System_Comparison_object);
        dict.Add(typeof(global::System.Action<EnumState, System.Boolean>), factory.System_Action_EnumState_bool);
        dict.Add(typeof(global::System.Action<global::UIItemRender>), factory.System_Action_UIItemRender);
        // These three UnityAction keys have the shapes of SceneManager's events. (Scene,
        // LoadSceneMode) matches sceneLoaded, (Scene) on the next line matches sceneUnloaded, and
        // (Scene, Scene) matches activeSceneChanged. They differ only in their generic arguments,
        // and each is a separate key.
        dict.Add(typeof(global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene, global::UnityEngine.SceneManagement.LoadSceneMode>), factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        dict.Add(typeof(global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene>), factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        dict.Add(typeof(global::UnityEngine.Events.UnityAction<global::UnityEngine.SceneManagement.Scene, global::UnityEngine.SceneManagement.Scene>), factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        // This starts UICamera's hooks for reading input. Several of these delegates return a
        // value rather than void, so a script function bound to one of them must return something
        // convertible to the delegate's declared return type.
        dict.Add(typeof(global::UICamera.GetKeyStateFunc), factory.UICamera_GetKeyStateFunc);
        dict.Add(typeof(global::UICamera.GetAxisFunc), factory.UICamera_GetAxisFunc);
        dict.Add(typeof(global::UICamera.GetAnyKeyFunc), factory.UICamera_GetAnyKeyFunc);
        dict.Add(typeof(global::UICamera.GetMouseDelegate), factory.UICamera_GetMouseDelegate);
        dict.Add(typeof(global::UICamera.GetTouchDelegate), factory.UICamera_GetTouchDelegate);
        dict.Add(typeof(global::UICamera.RemoveTouchDelegate), factory.UICamera_RemoveTouchDelegate);
        dict.Add(typeof(global::UICamera.OnScreenResize), factory.UICamera_OnScreenResize);
        dict.Add(typeof(global::UICamera.OnCustomInput), factory.UICamera_OnCustomInput);
        dict.Add(typeof(global::UICamera.OnSchemeChange), factory.UICamera_OnSchemeChange);
        // This run has the same simple names as the UIEventListener set above: VoidDelegate,
        // BoolDelegate, FloatDelegate, VectorDelegate, ObjectDelegate and KeyCodeDelegate. The
        // types are nested in UICamera, however, and are unrelated to the UIEventListener ones, so
        // both sets are registered in full.
        dict.Add(typeof(global::UICamera.VoidDelegate), factory.UICamera_VoidDelegate);
        dict.Add(typeof(global::UICamera.BoolDelegate), factory.UICamera_BoolDelegate);
        dict.Add(typeof(global::UICamera.FloatDelegate), factory.UICamera_FloatDelegate);
        dict.Add(typeof(global::UICamera.VectorDelegate), factory.UICamera_VectorDelegate);
        dict.Add(typeof(global::UICamera.ObjectDelegate), factory.UICamera_ObjectDelegate);
        dict.Add(typeof(global::UICamera.KeyCodeDelegate), factory.UICamera_KeyCodeDelegate);
        dict.Add(typeof(global::UICamera.MoveDelegate), factory.UICamera_MoveDelegate);
        dict.Add(typeof(global::UICamera.GetTouchCountCallback), factory.UICamera_GetTouchCountCallback);
        dict.Add(typeof(global::UICamera.GetTouchCallback), factory.UICamera_GetTouchCallback);
        // This starts three delegate types nested in UIPanel. OnCreateDrawCall on the next group's
        // first line is nested in UIDrawCall and sits with them only by order.
        dict.Add(typeof(global::UIPanel.OnGeometryUpdated), factory.UIPanel_OnGeometryUpdated);
        dict.Add(typeof(global::UIPanel.OnClippingMoved), factory.UIPanel_OnClippingMoved);
        dict.Add(typeof(global::UIPanel.OnCreateMaterial), factory.UIPanel_OnCreateMaterial);
        dict.Add(typeof(global::UIDrawCall.OnCreateDrawCall), factory.UIDrawCall_OnCreateDrawCall);
        dict.Add(typeof(global::UIProgressBar.OnDragFinished), factory.UIProgressBar_OnDragFinished);
        // UIToggle.Validate and UIInput.OnValidate return a value. For them, the script function's
        // return value, not just the fact that it was called, decides what the caller does next.
        dict.Add(typeof(global::UIToggle.Validate), factory.UIToggle_Validate);
        dict.Add(typeof(global::UIToggle.RegisterCheckFunc), factory.UIToggle_RegisterCheckFunc);
        dict.Add(typeof(global::UIInput.OnValidate), factory.UIInput_OnValidate);
        // UIGrid.OnReposition and UITable.OnReposition two lines below share a simple name but are
        // nested in different classes. They are distinct keys with distinct factory members.
        dict.Add(typeof(global::UIGrid.OnReposition), factory.UIGrid_OnReposition);
        dict.Add(typeof(global::System.Comparison<global::UnityEngine.Transform>), factory.System_Comparison_UnityEngine_Transform);
        dict.Add(typeof(global::UITable.OnReposition), factory.UITable_OnReposition);
        dict.Add(typeof(global::UITabPanel.RegisterTabCheckFunc), factory.UITabPanel_RegisterTabCheckFunc);
        dict.Add(typeof(global::UIPopupList.LegacyEvent), factory.UIPopupList_LegacyEvent);
        dict.Add(typeof(global::UIScrollView.OnDragNotification), factory.UIScrollView_OnDragNotification);
        // Action<SoundData> and Action<SoundPlayer> differ only in their generic argument, so each
        // is its own key.
        dict.Add(typeof(global::System.Action<global::SoundData>), factory.System_Action_SoundData);
        dict.Add(typeof(global::System.Action<global::SoundPlayer>), factory.System_Action_SoundPlayer);
        dict.Add(typeof(global::SpringPanel.OnFinished), factory.SpringPanel_OnFinished);
        dict.Add(typeof(global::UICenterOnChild.OnCenterCallback), factory.UICenterOnChild_OnCenterCallback);
        dict.Add(typeof(global::System.Action<global::UEffectMovie>), factory.System_Action_UEffectMovie);
        // Vector3 is a struct, so each call of this Action<bool, Vector3> passes a copy of the
        // vector along with the bool.
        dict.Add(typeof(global::System.Action<System.Boolean, UnityEngine.Vector3>), factory.System_Action_bool_UnityEngine_Vector3);
        // The last three keys are delegate types nested in one game class. After the final Add,
        // dict holds 127 entries, one per delegate type, matching the line count of each block
        // below.
        dict.Add(typeof(global::QCloudControl.QCloudSensitiveDelegate), factory.QCloudControl_QCloudSensitiveDelegate);
        dict.Add(typeof(global::QCloudControl.QCloudLoadDelegate), factory.QCloudControl_QCloudLoadDelegate);
        dict.Add(typeof(global::QCloudControl.QCloudTextureDelegate), factory.QCloudControl_QCloudTextureDelegate);

        // DelegateTraits<T>.Init stores the typed creator in that closed generic class's static
        // state. Generic code can then reach it through T alone, without a lookup by Type object.
        // The generic arguments here omit the global:: prefix used in the dict block. Both
        // spellings name the same closed types, because the class sits in the global namespace and
        // nothing in this file declares a namespace that would shadow System, UnityEngine or DG.
        DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        // Each creator member appears twice, once in dict and once here. factory.System_Action
        // yields a System.Action, and method-group conversion in C# accepts a more derived
        // reference return type. That lets the same member fit both the dict's value delegate and
        // Init's typed parameter, so both lookup paths build the same kind of delegate from a
        // script function.
        DelegateTraits<System.Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
        DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        DelegateTraits<System.Action<System.String>>.Init(factory.System_Action_string);
        DelegateTraits<System.Action<System.String, System.String>>.Init(factory.System_Action_string_string);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.DG_Tweening_Core_DOSetter_string);
        // The getter and setter traits for the same wrapper are independent static slots.
        // Registering DOGetter<Vector2Wrapper> leaves DOSetter<Vector2Wrapper> untouched, which is
        // why every wrapper needs two lines here just as in dict.
        DelegateTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<UnityEngine.Application.MemoryUsageChangedCallback>.Init(factory.UnityEngine_Application_MemoryUsageChangedCallback);
        DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<System.Action<System.Boolean>>.Init(factory.System_Action_bool);
        DelegateTraits<System.Func<System.Boolean>>.Init(factory.System_Func_bool);
        // Generic trait classes work the same with value-type arguments. This closed type, built
        // from the PhysicsScene and NativeArray structs, gets its own static slot like any other.
        DelegateTraits<System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<global::UnityEngine.ModifiableContactPair>>>.Init(factory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair);
        DelegateTraits<UnityEngine.Physics.ContactEventDelegate>.Init(factory.UnityEngine_Physics_ContactEventDelegate);
        DelegateTraits<System.Action<System.Boolean, System.String>>.Init(factory.System_Action_bool_string);
        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
        DelegateTraits<System.Action<System.Int32, System.Int32>>.Init(factory.System_Action_int_int);
        DelegateTraits<System.Action<System.Int32, System.String>>.Init(factory.System_Action_int_string);
        DelegateTraits<EventDelegate.Callback>.Init(factory.EventDelegate_Callback);
        // Module.VoidDelegate, UIEventListener.VoidDelegate and UICamera.VoidDelegate get three
        // separate DelegateTraits slots, for the same reason they get three dict keys.
        DelegateTraits<Module.VoidDelegate>.Init(factory.Module_VoidDelegate);
        DelegateTraits<UIEventListener.VoidDelegate>.Init(factory.UIEventListener_VoidDelegate);
        DelegateTraits<UIEventListener.BoolDelegate>.Init(factory.UIEventListener_BoolDelegate);
        DelegateTraits<UIEventListener.FloatDelegate>.Init(factory.UIEventListener_FloatDelegate);
        DelegateTraits<UIEventListener.VectorDelegate>.Init(factory.UIEventListener_VectorDelegate);
        DelegateTraits<UIEventListener.ObjectDelegate>.Init(factory.UIEventListener_ObjectDelegate);
        DelegateTraits<UIEventListener.KeyCodeDelegate>.Init(factory.UIEventListener_KeyCodeDelegate);
        DelegateTraits<UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler>.Init(factory.UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler);
        DelegateTraits<System.Action<ModuleParams>>.Init(factory.System_Action_ModuleParams);
        DelegateTraits<System.Action<ModuleParams, System.Single>>.Init(factory.System_Action_ModuleParams_float);
        DelegateTraits<System.Action<ModuleParams, System.Collections.Generic.List<System.String>>>.Init(factory.System_Action_ModuleParams_System_Collections_Generic_List_string);
        DelegateTraits<System.Action<System.Single>>.Init(factory.System_Action_float);
        DelegateTraits<System.Action<System.Collections.Generic.List<System.String>>>.Init(factory.System_Action_System_Collections_Generic_List_string);
        DelegateTraits<System.Action<Module>>.Init(factory.System_Action_Module);
        DelegateTraits<UILabel.ModifierFunc>.Init(factory.UILabel_ModifierFunc);
        DelegateTraits<UIWidget.OnDimensionsChanged>.Init(factory.UIWidget_OnDimensionsChanged);
        DelegateTraits<UIWidget.OnPostFillCallback>.Init(factory.UIWidget_OnPostFillCallback);
        DelegateTraits<UIDrawCall.OnRenderCallback>.Init(factory.UIDrawCall_OnRenderCallback);
        DelegateTraits<UIWidget.HitCheck>.Init(factory.UIWidget_HitCheck);
        DelegateTraits<System.Reflection.MemberFilter>.Init(factory.System_Reflection_MemberFilter);
        DelegateTraits<System.Reflection.TypeFilter>.Init(factory.System_Reflection_TypeFilter);
        DelegateTraits<System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>>.Init(factory.System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly);
        DelegateTraits<System.Func<System.Reflection.Assembly, System.String, System.Boolean, System.Type>>.Init(factory.System_Func_System_Reflection_Assembly_string_bool_System_Type);
        DelegateTraits<NetEventDispatcher.EventCallBack>.Init(factory.NetEventDispatcher_EventCallBack);
        DelegateTraits<LoadUtil.LoaderTools.OnLoadToolsHandle>.Init(factory.LoadUtil_LoaderTools_OnLoadToolsHandle);
        DelegateTraits<System.Comparison<System.Object>>.Init(factory.System_Comparison_object);
        DelegateTraits<System.Action<EnumState, System.Boolean>>.Init(factory.System_Action_EnumState_bool);
        DelegateTraits<System.Action<global::UIItemRender>>.Init(factory.System_Action_UIItemRender);
        // The three scene UnityAction types appear here in the same order as in dict. Keeping the
        // blocks in step makes it easy to confirm that a type is present in each of them.
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        DelegateTraits<UICamera.GetKeyStateFunc>.Init(factory.UICamera_GetKeyStateFunc);
        DelegateTraits<UICamera.GetAxisFunc>.Init(factory.UICamera_GetAxisFunc);
        DelegateTraits<UICamera.GetAnyKeyFunc>.Init(factory.UICamera_GetAnyKeyFunc);
        DelegateTraits<UICamera.GetMouseDelegate>.Init(factory.UICamera_GetMouseDelegate);
        DelegateTraits<UICamera.GetTouchDelegate>.Init(factory.UICamera_GetTouchDelegate);
        DelegateTraits<UICamera.RemoveTouchDelegate>.Init(factory.UICamera_RemoveTouchDelegate);
        DelegateTraits<UICamera.OnScreenResize>.Init(factory.UICamera_OnScreenResize);
        DelegateTraits<UICamera.OnCustomInput>.Init(factory.UICamera_OnCustomInput);
        DelegateTraits<UICamera.OnSchemeChange>.Init(factory.UICamera_OnSchemeChange);
        DelegateTraits<UICamera.VoidDelegate>.Init(factory.UICamera_VoidDelegate);
        DelegateTraits<UICamera.BoolDelegate>.Init(factory.UICamera_BoolDelegate);
        DelegateTraits<UICamera.FloatDelegate>.Init(factory.UICamera_FloatDelegate);
        DelegateTraits<UICamera.VectorDelegate>.Init(factory.UICamera_VectorDelegate);
        DelegateTraits<UICamera.ObjectDelegate>.Init(factory.UICamera_ObjectDelegate);
        DelegateTraits<UICamera.KeyCodeDelegate>.Init(factory.UICamera_KeyCodeDelegate);
        DelegateTraits<UICamera.MoveDelegate>.Init(factory.UICamera_MoveDelegate);
        DelegateTraits<UICamera.GetTouchCountCallback>.Init(factory.UICamera_GetTouchCountCallback);
        DelegateTraits<UICamera.GetTouchCallback>.Init(factory.UICamera_GetTouchCallback);
        DelegateTraits<UIPanel.OnGeometryUpdated>.Init(factory.UIPanel_OnGeometryUpdated);
        DelegateTraits<UIPanel.OnClippingMoved>.Init(factory.UIPanel_OnClippingMoved);
        DelegateTraits<UIPanel.OnCreateMaterial>.Init(factory.UIPanel_OnCreateMaterial);
        DelegateTraits<UIDrawCall.OnCreateDrawCall>.Init(factory.UIDrawCall_OnCreateDrawCall);
        DelegateTraits<UIProgressBar.OnDragFinished>.Init(factory.UIProgressBar_OnDragFinished);
        DelegateTraits<UIToggle.Validate>.Init(factory.UIToggle_Validate);
        DelegateTraits<UIToggle.RegisterCheckFunc>.Init(factory.UIToggle_RegisterCheckFunc);
        DelegateTraits<UIInput.OnValidate>.Init(factory.UIInput_OnValidate);
        DelegateTraits<UIGrid.OnReposition>.Init(factory.UIGrid_OnReposition);
        DelegateTraits<System.Comparison<UnityEngine.Transform>>.Init(factory.System_Comparison_UnityEngine_Transform);
        DelegateTraits<UITable.OnReposition>.Init(factory.UITable_OnReposition);
        DelegateTraits<UITabPanel.RegisterTabCheckFunc>.Init(factory.UITabPanel_RegisterTabCheckFunc);
        DelegateTraits<UIPopupList.LegacyEvent>.Init(factory.UIPopupList_LegacyEvent);
        DelegateTraits<UIScrollView.OnDragNotification>.Init(factory.UIScrollView_OnDragNotification);
        DelegateTraits<System.Action<SoundData>>.Init(factory.System_Action_SoundData);
        DelegateTraits<System.Action<SoundPlayer>>.Init(factory.System_Action_SoundPlayer);
        DelegateTraits<SpringPanel.OnFinished>.Init(factory.SpringPanel_OnFinished);
        DelegateTraits<UICenterOnChild.OnCenterCallback>.Init(factory.UICenterOnChild_OnCenterCallback);
        DelegateTraits<System.Action<UEffectMovie>>.Init(factory.System_Action_UEffectMovie);
        DelegateTraits<System.Action<System.Boolean, UnityEngine.Vector3>>.Init(factory.System_Action_bool_UnityEngine_Vector3);
        // The last three creator registrations mirror the last three dict entries exactly, both in
        // type and in factory member.
        DelegateTraits<QCloudControl.QCloudSensitiveDelegate>.Init(factory.QCloudControl_QCloudSensitiveDelegate);
        DelegateTraits<QCloudControl.QCloudLoadDelegate>.Init(factory.QCloudControl_QCloudLoadDelegate);
        DelegateTraits<QCloudControl.QCloudTextureDelegate>.Init(factory.QCloudControl_QCloudTextureDelegate);
        // TypeTraits<T>.Init takes a Check_ member that tests whether the script value at a given
        // stack position can be turned into T. tolua uses these tests when it picks among C#
        // overloads. The answer given here can therefore decide which overload a script call
        // reaches when several overloads accept different delegate types.
        TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        // A script function carries no C# signature, so nothing in the value itself distinguishes
        // a function meant as System.Action from one meant as UnityAction. Separate Check_ members
        // keep the two types' tests independent of each other.
        TypeTraits<System.Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<System.Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        TypeTraits<System.Action<System.String>>.Init(factory.Check_System_Action_string);
        TypeTraits<System.Action<System.String, System.String>>.Init(factory.Check_System_Action_string_string);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        // The Check_ members for the wrapper types are registered per getter and per setter, just
        // as the creators are. A check for DOGetter<Vector2Wrapper> says nothing about
        // DOSetter<Vector2Wrapper>.
        TypeTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<UnityEngine.Application.MemoryUsageChangedCallback>.Init(factory.Check_UnityEngine_Application_MemoryUsageChangedCallback);
        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<System.Action<System.Boolean>>.Init(factory.Check_System_Action_bool);
        TypeTraits<System.Func<System.Boolean>>.Init(factory.Check_System_Func_bool);
        TypeTraits<System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Init(factory.Check_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair);
        TypeTraits<UnityEngine.Physics.ContactEventDelegate>.Init(factory.Check_UnityEngine_Physics_ContactEventDelegate);
        TypeTraits<System.Action<System.Boolean, System.String>>.Init(factory.Check_System_Action_bool_string);
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        TypeTraits<System.Action<System.Int32, System.Int32>>.Init(factory.Check_System_Action_int_int);
        TypeTraits<System.Action<System.Int32, System.String>>.Init(factory.Check_System_Action_int_string);
        TypeTraits<EventDelegate.Callback>.Init(factory.Check_EventDelegate_Callback);
        TypeTraits<Module.VoidDelegate>.Init(factory.Check_Module_VoidDelegate);
        TypeTraits<UIEventListener.VoidDelegate>.Init(factory.Check_UIEventListener_VoidDelegate);
        TypeTraits<UIEventListener.BoolDelegate>.Init(factory.Check_UIEventListener_BoolDelegate);
        TypeTraits<UIEventListener.FloatDelegate>.Init(factory.Check_UIEventListener_FloatDelegate);
        TypeTraits<UIEventListener.VectorDelegate>.Init(factory.Check_UIEventListener_VectorDelegate);
        TypeTraits<UIEventListener.ObjectDelegate>.Init(factory.Check_UIEventListener_ObjectDelegate);
        TypeTraits<UIEventListener.KeyCodeDelegate>.Init(factory.Check_UIEventListener_KeyCodeDelegate);
        TypeTraits<UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler>.Init(factory.Check_UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler);
        TypeTraits<System.Action<ModuleParams>>.Init(factory.Check_System_Action_ModuleParams);
        TypeTraits<System.Action<ModuleParams, System.Single>>.Init(factory.Check_System_Action_ModuleParams_float);
        TypeTraits<System.Action<ModuleParams, System.Collections.Generic.List<System.String>>>.Init(factory.Check_System_Action_ModuleParams_System_Collections_Generic_List_string);
        TypeTraits<System.Action<System.Single>>.Init(factory.Check_System_Action_float);
        TypeTraits<System.Action<System.Collections.Generic.List<System.String>>>.Init(factory.Check_System_Action_System_Collections_Generic_List_string);
        TypeTraits<System.Action<Module>>.Init(factory.Check_System_Action_Module);
        TypeTraits<UILabel.ModifierFunc>.Init(factory.Check_UILabel_ModifierFunc);
        TypeTraits<UIWidget.OnDimensionsChanged>.Init(factory.Check_UIWidget_OnDimensionsChanged);
        TypeTraits<UIWidget.OnPostFillCallback>.Init(factory.Check_UIWidget_OnPostFillCallback);
        TypeTraits<UIDrawCall.OnRenderCallback>.Init(factory.Check_UIDrawCall_OnRenderCallback);
        TypeTraits<UIWidget.HitCheck>.Init(factory.Check_UIWidget_HitCheck);
        TypeTraits<System.Reflection.MemberFilter>.Init(factory.Check_System_Reflection_MemberFilter);
        TypeTraits<System.Reflection.TypeFilter>.Init(factory.Check_System_Reflection_TypeFilter);
        TypeTraits<System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>>.Init(factory.Check_System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly);
        TypeTraits<System.Func<System.Reflection.Assembly, System.String, System.Boolean, System.Type>>.Init(factory.Check_System_Func_System_Reflection_Assembly_string_bool_System_Type);
        TypeTraits<NetEventDispatcher.EventCallBack>.Init(factory.Check_NetEventDispatcher_EventCallBack);
        TypeTraits<LoadUtil.LoaderTools.OnLoadToolsHandle>.Init(factory.Check_LoadUtil_LoaderTools_OnLoadToolsHandle);
        TypeTraits<System.Comparison<System.Object>>.Init(factory.Check_System_Comparison_object);
        TypeTraits<System.Action<EnumState, System.Boolean>>.Init(factory.Check_System_Action_EnumState_bool);
        TypeTraits<System.Action<global::UIItemRender>>.Init(factory.Check_System_Action_UIItemRender);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        TypeTraits<UICamera.GetKeyStateFunc>.Init(factory.Check_UICamera_GetKeyStateFunc);
        TypeTraits<UICamera.GetAxisFunc>.Init(factory.Check_UICamera_GetAxisFunc);
        TypeTraits<UICamera.GetAnyKeyFunc>.Init(factory.Check_UICamera_GetAnyKeyFunc);
        TypeTraits<UICamera.GetMouseDelegate>.Init(factory.Check_UICamera_GetMouseDelegate);
        TypeTraits<UICamera.GetTouchDelegate>.Init(factory.Check_UICamera_GetTouchDelegate);
        TypeTraits<UICamera.RemoveTouchDelegate>.Init(factory.Check_UICamera_RemoveTouchDelegate);
        TypeTraits<UICamera.OnScreenResize>.Init(factory.Check_UICamera_OnScreenResize);
        TypeTraits<UICamera.OnCustomInput>.Init(factory.Check_UICamera_OnCustomInput);
        TypeTraits<UICamera.OnSchemeChange>.Init(factory.Check_UICamera_OnSchemeChange);
        TypeTraits<UICamera.VoidDelegate>.Init(factory.Check_UICamera_VoidDelegate);
        TypeTraits<UICamera.BoolDelegate>.Init(factory.Check_UICamera_BoolDelegate);
        TypeTraits<UICamera.FloatDelegate>.Init(factory.Check_UICamera_FloatDelegate);
        TypeTraits<UICamera.VectorDelegate>.Init(factory.Check_UICamera_VectorDelegate);
        TypeTraits<UICamera.ObjectDelegate>.Init(factory.Check_UICamera_ObjectDelegate);
        TypeTraits<UICamera.KeyCodeDelegate>.Init(factory.Check_UICamera_KeyCodeDelegate);
        TypeTraits<UICamera.MoveDelegate>.Init(factory.Check_UICamera_MoveDelegate);
        TypeTraits<UICamera.GetTouchCountCallback>.Init(factory.Check_UICamera_GetTouchCountCallback);
        TypeTraits<UICamera.GetTouchCallback>.Init(factory.Check_UICamera_GetTouchCallback);
        TypeTraits<UIPanel.OnGeometryUpdated>.Init(factory.Check_UIPanel_OnGeometryUpdated);
        TypeTraits<UIPanel.OnClippingMoved>.Init(factory.Check_UIPanel_OnClippingMoved);
        TypeTraits<UIPanel.OnCreateMaterial>.Init(factory.Check_UIPanel_OnCreateMaterial);
        TypeTraits<UIDrawCall.OnCreateDrawCall>.Init(factory.Check_UIDrawCall_OnCreateDrawCall);
        TypeTraits<UIProgressBar.OnDragFinished>.Init(factory.Check_UIProgressBar_OnDragFinished);
        TypeTraits<UIToggle.Validate>.Init(factory.Check_UIToggle_Validate);
        TypeTraits<UIToggle.RegisterCheckFunc>.Init(factory.Check_UIToggle_RegisterCheckFunc);
        TypeTraits<UIInput.OnValidate>.Init(factory.Check_UIInput_OnValidate);
        TypeTraits<UIGrid.OnReposition>.Init(factory.Check_UIGrid_OnReposition);
        // TypeTraits<Comparison<Transform>> is its own closed class with its own static state. The
        // check set for Comparison<object> a few lines up is not shared with it, even though C#
        // variance relates the two delegate types.
        TypeTraits<System.Comparison<UnityEngine.Transform>>.Init(factory.Check_System_Comparison_UnityEngine_Transform);
        TypeTraits<UITable.OnReposition>.Init(factory.Check_UITable_OnReposition);
        TypeTraits<UITabPanel.RegisterTabCheckFunc>.Init(factory.Check_UITabPanel_RegisterTabCheckFunc);
        TypeTraits<UIPopupList.LegacyEvent>.Init(factory.Check_UIPopupList_LegacyEvent);
        TypeTraits<UIScrollView.OnDragNotification>.Init(factory.Check_UIScrollView_OnDragNotification);
        TypeTraits<System.Action<SoundData>>.Init(factory.Check_System_Action_SoundData);
        TypeTraits<System.Action<SoundPlayer>>.Init(factory.Check_System_Action_SoundPlayer);
        TypeTraits<SpringPanel.OnFinished>.Init(factory.Check_SpringPanel_OnFinished);
        TypeTraits<UICenterOnChild.OnCenterCallback>.Init(factory.Check_UICenterOnChild_OnCenterCallback);
        TypeTraits<System.Action<UEffectMovie>>.Init(factory.Check_System_Action_UEffectMovie);
        TypeTraits<System.Action<System.Boolean, UnityEngine.Vector3>>.Init(factory.Check_System_Action_bool_UnityEngine_Vector3);
        TypeTraits<QCloudControl.QCloudSensitiveDelegate>.Init(factory.Check_QCloudControl_QCloudSensitiveDelegate);
        TypeTraits<QCloudControl.QCloudLoadDelegate>.Init(factory.Check_QCloudControl_QCloudLoadDelegate);
        TypeTraits<QCloudControl.QCloudTextureDelegate>.Init(factory.Check_QCloudControl_QCloudTextureDelegate);
        // StackTraits<T>.Push is assigned directly rather than set through an Init call. Each line
        // replaces whatever was stored for that T, and running Register again stores the same
        // member again. The Push_ member writes a C# delegate of type T onto the Lua stack, for
        // example when script code reads a C# field or property of that delegate type.
        StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        StackTraits<System.Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        StackTraits<System.Action<System.String>>.Push = factory.Push_System_Action_string;
        StackTraits<System.Action<System.String, System.String>>.Push = factory.Push_System_Action_string_string;
        StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        // The wrapper getter and setter pushers follow the same pairing as in the earlier blocks.
        // Each closed DOGetter or DOSetter type gets its own Push_ member.
        StackTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper;
        StackTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper;
        StackTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper;
        StackTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper;
        StackTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper;
        StackTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper;
        StackTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper;
        StackTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper;
        StackTraits<DG.Tweening.Core.DOGetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper;
        StackTraits<DG.Tweening.Core.DOSetter<global::DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper;
        StackTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.Core.DOGetter<global::UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOSetter<global::UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<UnityEngine.Application.MemoryUsageChangedCallback>.Push = factory.Push_UnityEngine_Application_MemoryUsageChangedCallback;
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<System.Action<System.Boolean>>.Push = factory.Push_System_Action_bool;
        StackTraits<System.Func<System.Boolean>>.Push = factory.Push_System_Func_bool;
        StackTraits<System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Push = factory.Push_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair;
        StackTraits<UnityEngine.Physics.ContactEventDelegate>.Push = factory.Push_UnityEngine_Physics_ContactEventDelegate;
        StackTraits<System.Action<System.Boolean, System.String>>.Push = factory.Push_System_Action_bool_string;
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        StackTraits<System.Action<System.Int32, System.Int32>>.Push = factory.Push_System_Action_int_int;
        StackTraits<System.Action<System.Int32, System.String>>.Push = factory.Push_System_Action_int_string;
        // NGUI and game delegate types get pushers too. A delegate held in a C# field of one of
        // these types can be handed to a script, and a script can later hand it back where the
        // same type is expected.
        StackTraits<EventDelegate.Callback>.Push = factory.Push_EventDelegate_Callback;
        StackTraits<Module.VoidDelegate>.Push = factory.Push_Module_VoidDelegate;
        StackTraits<UIEventListener.VoidDelegate>.Push = factory.Push_UIEventListener_VoidDelegate;
        StackTraits<UIEventListener.BoolDelegate>.Push = factory.Push_UIEventListener_BoolDelegate;
        StackTraits<UIEventListener.FloatDelegate>.Push = factory.Push_UIEventListener_FloatDelegate;
        StackTraits<UIEventListener.VectorDelegate>.Push = factory.Push_UIEventListener_VectorDelegate;
        StackTraits<UIEventListener.ObjectDelegate>.Push = factory.Push_UIEventListener_ObjectDelegate;
        StackTraits<UIEventListener.KeyCodeDelegate>.Push = factory.Push_UIEventListener_KeyCodeDelegate;
        StackTraits<UIEventListener.OnSoundManager_UIEventPlayOneShot2DHandler>.Push = factory.Push_UIEventListener_OnSoundManager_UIEventPlayOneShot2DHandler;
        StackTraits<System.Action<ModuleParams>>.Push = factory.Push_System_Action_ModuleParams;
        StackTraits<System.Action<ModuleParams, System.Single>>.Push = factory.Push_System_Action_ModuleParams_float;
        StackTraits<System.Action<ModuleParams, System.Collections.Generic.List<System.String>>>.Push = factory.Push_System_Action_ModuleParams_System_Collections_Generic_List_string;
        StackTraits<System.Action<System.Single>>.Push = factory.Push_System_Action_float;
        StackTraits<System.Action<System.Collections.Generic.List<System.String>>>.Push = factory.Push_System_Action_System_Collections_Generic_List_string;
        StackTraits<System.Action<Module>>.Push = factory.Push_System_Action_Module;
        StackTraits<UILabel.ModifierFunc>.Push = factory.Push_UILabel_ModifierFunc;
        StackTraits<UIWidget.OnDimensionsChanged>.Push = factory.Push_UIWidget_OnDimensionsChanged;
        StackTraits<UIWidget.OnPostFillCallback>.Push = factory.Push_UIWidget_OnPostFillCallback;
        StackTraits<UIDrawCall.OnRenderCallback>.Push = factory.Push_UIDrawCall_OnRenderCallback;
        StackTraits<UIWidget.HitCheck>.Push = factory.Push_UIWidget_HitCheck;
        StackTraits<System.Reflection.MemberFilter>.Push = factory.Push_System_Reflection_MemberFilter;
        StackTraits<System.Reflection.TypeFilter>.Push = factory.Push_System_Reflection_TypeFilter;
        StackTraits<System.Func<System.Reflection.AssemblyName, System.Reflection.Assembly>>.Push = factory.Push_System_Func_System_Reflection_AssemblyName_System_Reflection_Assembly;
        StackTraits<System.Func<System.Reflection.Assembly, System.String, System.Boolean, System.Type>>.Push = factory.Push_System_Func_System_Reflection_Assembly_string_bool_System_Type;
        StackTraits<NetEventDispatcher.EventCallBack>.Push = factory.Push_NetEventDispatcher_EventCallBack;
        StackTraits<LoadUtil.LoaderTools.OnLoadToolsHandle>.Push = factory.Push_LoadUtil_LoaderTools_OnLoadToolsHandle;
        StackTraits<System.Comparison<System.Object>>.Push = factory.Push_System_Comparison_object;
        StackTraits<System.Action<EnumState, System.Boolean>>.Push = factory.Push_System_Action_EnumState_bool;
        StackTraits<System.Action<global::UIItemRender>>.Push = factory.Push_System_Action_UIItemRender;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        // UICamera's hook types get pushers as well as creators. That lets the delegate currently
        // installed in such a hook be read into a script and kept there.
        StackTraits<UICamera.GetKeyStateFunc>.Push = factory.Push_UICamera_GetKeyStateFunc;
        StackTraits<UICamera.GetAxisFunc>.Push = factory.Push_UICamera_GetAxisFunc;
        StackTraits<UICamera.GetAnyKeyFunc>.Push = factory.Push_UICamera_GetAnyKeyFunc;
        StackTraits<UICamera.GetMouseDelegate>.Push = factory.Push_UICamera_GetMouseDelegate;
        StackTraits<UICamera.GetTouchDelegate>.Push = factory.Push_UICamera_GetTouchDelegate;
        StackTraits<UICamera.RemoveTouchDelegate>.Push = factory.Push_UICamera_RemoveTouchDelegate;
        StackTraits<UICamera.OnScreenResize>.Push = factory.Push_UICamera_OnScreenResize;
        StackTraits<UICamera.OnCustomInput>.Push = factory.Push_UICamera_OnCustomInput;
        StackTraits<UICamera.OnSchemeChange>.Push = factory.Push_UICamera_OnSchemeChange;
        StackTraits<UICamera.VoidDelegate>.Push = factory.Push_UICamera_VoidDelegate;
        StackTraits<UICamera.BoolDelegate>.Push = factory.Push_UICamera_BoolDelegate;
        StackTraits<UICamera.FloatDelegate>.Push = factory.Push_UICamera_FloatDelegate;
        StackTraits<UICamera.VectorDelegate>.Push = factory.Push_UICamera_VectorDelegate;
        StackTraits<UICamera.ObjectDelegate>.Push = factory.Push_UICamera_ObjectDelegate;
        StackTraits<UICamera.KeyCodeDelegate>.Push = factory.Push_UICamera_KeyCodeDelegate;
        StackTraits<UICamera.MoveDelegate>.Push = factory.Push_UICamera_MoveDelegate;
        StackTraits<UICamera.GetTouchCountCallback>.Push = factory.Push_UICamera_GetTouchCountCallback;
        StackTraits<UICamera.GetTouchCallback>.Push = factory.Push_UICamera_GetTouchCallback;
        StackTraits<UIPanel.OnGeometryUpdated>.Push = factory.Push_UIPanel_OnGeometryUpdated;
        StackTraits<UIPanel.OnClippingMoved>.Push = factory.Push_UIPanel_OnClippingMoved;
        StackTraits<UIPanel.OnCreateMaterial>.Push = factory.Push_UIPanel_OnCreateMaterial;
        StackTraits<UIDrawCall.OnCreateDrawCall>.Push = factory.Push_UIDrawCall_OnCreateDrawCall;
        StackTraits<UIProgressBar.OnDragFinished>.Push = factory.Push_UIProgressBar_OnDragFinished;
        StackTraits<UIToggle.Validate>.Push = factory.Push_UIToggle_Validate;
        StackTraits<UIToggle.RegisterCheckFunc>.Push = factory.Push_UIToggle_RegisterCheckFunc;
        StackTraits<UIInput.OnValidate>.Push = factory.Push_UIInput_OnValidate;
        StackTraits<UIGrid.OnReposition>.Push = factory.Push_UIGrid_OnReposition;
        StackTraits<System.Comparison<UnityEngine.Transform>>.Push = factory.Push_System_Comparison_UnityEngine_Transform;
        StackTraits<UITable.OnReposition>.Push = factory.Push_UITable_OnReposition;
        StackTraits<UITabPanel.RegisterTabCheckFunc>.Push = factory.Push_UITabPanel_RegisterTabCheckFunc;
        StackTraits<UIPopupList.LegacyEvent>.Push = factory.Push_UIPopupList_LegacyEvent;
        StackTraits<UIScrollView.OnDragNotification>.Push = factory.Push_UIScrollView_OnDragNotification;
        StackTraits<System.Action<SoundData>>.Push = factory.Push_System_Action_SoundData;
        StackTraits<System.Action<SoundPlayer>>.Push = factory.Push_System_Action_SoundPlayer;
        StackTraits<SpringPanel.OnFinished>.Push = factory.Push_SpringPanel_OnFinished;
        StackTraits<UICenterOnChild.OnCenterCallback>.Push = factory.Push_UICenterOnChild_OnCenterCallback;
        StackTraits<System.Action<UEffectMovie>>.Push = factory.Push_System_Action_UEffectMovie;
        StackTraits<System.Action<System.Boolean, UnityEngine.Vector3>>.Push = factory.Push_System_Action_bool_UnityEngine_Vector3;
        StackTraits<QCloudControl.QCloudSensitiveDelegate>.Push = factory.Push_QCloudControl_QCloudSensitiveDelegate;
        StackTraits<QCloudControl.QCloudLoadDelegate>.Push = factory.Push_QCloudControl_QCloudLoadDelegate;
        // This is the last statement of Register. After it, each of the 127 delegate types has
        // exactly four registrations: one dict entry, one creator slot, one check slot and one
        // push slot.
        StackTraits<QCloudControl.QCloudTextureDelegate>.Push = factory.Push_QCloudControl_QCloudTextureDelegate;
    }
}
