// Stand-in for Unity's post-processing package (UnityEngine.Rendering.PostProcessing): settings held in profiles; no image effect runs.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public abstract class ParameterOverride { public bool overrideState; }
    [Serializable]
    public class ParameterOverride<T> : ParameterOverride
    {
        public T value;
        public ParameterOverride() { }
        public ParameterOverride(T value) { this.value = value; }
        public void Override(T x) { overrideState = true; value = x; }
        public static implicit operator T(ParameterOverride<T> prop) { return prop.value; }
    }
    [Serializable] public sealed class FloatParameter : ParameterOverride<float> { }
    [Serializable] public sealed class IntParameter : ParameterOverride<int> { }
    [Serializable] public sealed class BoolParameter : ParameterOverride<bool> { }
    [Serializable] public sealed class ColorParameter : ParameterOverride<Color> { }
    [Serializable] public sealed class Vector2Parameter : ParameterOverride<Vector2> { }
    [Serializable] public sealed class Vector4Parameter : ParameterOverride<Vector4> { }
    [Serializable] public sealed class TextureParameter : ParameterOverride<Texture> { }

    [Serializable]
    public class PostProcessEffectSettings : ScriptableObject
    {
        public bool active = true;
        public BoolParameter enabled = new BoolParameter { value = false };
        public virtual bool IsEnabledAndSupported(PostProcessRenderContext context) { return enabled.value; }
        public void SetAllOverridesTo(bool state, bool excludeEnabled = true)
        {
            foreach (System.Reflection.FieldInfo f in GetType().GetFields())
                if (typeof(ParameterOverride).IsAssignableFrom(f.FieldType) && !(excludeEnabled && f.Name == "enabled"))
                    ((ParameterOverride)f.GetValue(this)).overrideState = state;
        }
    }
    public sealed class PostProcessRenderContext { }

    [Serializable]
    public sealed class Bloom : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter { value = 0f };
        public FloatParameter threshold = new FloatParameter { value = 1f };
        public FloatParameter softKnee = new FloatParameter { value = 0.5f };
        public FloatParameter clamp = new FloatParameter { value = 65472f };
        public FloatParameter diffusion = new FloatParameter { value = 7f };
        public FloatParameter anamorphicRatio = new FloatParameter { value = 0f };
        public ColorParameter color = new ColorParameter { value = Color.white };
        public BoolParameter fastMode = new BoolParameter { value = false };
        public TextureParameter dirtTexture = new TextureParameter();
        public FloatParameter dirtIntensity = new FloatParameter { value = 0f };
    }
    [Serializable]
    public sealed class ColorGrading : PostProcessEffectSettings
    {
        public FloatParameter postExposure = new FloatParameter();
        public FloatParameter saturation = new FloatParameter();
        public FloatParameter contrast = new FloatParameter();
        public FloatParameter temperature = new FloatParameter();
        public ColorParameter colorFilter = new ColorParameter { value = Color.white };
    }
    [Serializable]
    public sealed class Vignette : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter();
        public FloatParameter smoothness = new FloatParameter { value = 0.2f };
        public ColorParameter color = new ColorParameter { value = Color.black };
    }
    [Serializable]
    public sealed class DepthOfField : PostProcessEffectSettings
    {
        public FloatParameter focusDistance = new FloatParameter { value = 10f };
        public FloatParameter aperture = new FloatParameter { value = 5.6f };
        public FloatParameter focalLength = new FloatParameter { value = 50f };
    }

    public sealed class PostProcessProfile : ScriptableObject
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();
        public T AddSettings<T>() where T : PostProcessEffectSettings { return (T)AddSettings(typeof(T)); }
        public PostProcessEffectSettings AddSettings(Type type)
        {
            if (HasSettings(type)) throw new InvalidOperationException("An effect of this type is already in the profile");
            PostProcessEffectSettings s = (PostProcessEffectSettings)CreateInstance(type);
            s.enabled.value = true;
            settings.Add(s);
            return s;
        }
        public PostProcessEffectSettings AddSettings(PostProcessEffectSettings effect) { settings.Add(effect); return effect; }
        public void RemoveSettings<T>() where T : PostProcessEffectSettings { settings.RemoveAll(s => s is T); }
        public bool HasSettings<T>() where T : PostProcessEffectSettings { return HasSettings(typeof(T)); }
        public bool HasSettings(Type type) { return settings.Exists(s => s.GetType() == type); }
        public T GetSetting<T>() where T : PostProcessEffectSettings { return (T)settings.Find(s => s is T); }
        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings { outSetting = GetSetting<T>(); return outSetting != null; }
    }

    public sealed class PostProcessResources : ScriptableObject { }

    public sealed class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile sharedProfile;
        public bool isGlobal;
        public float blendDistance;
        public float weight = 1f;
        public float priority;
        PostProcessProfile m_Profile;
        // Asking for the profile gives this volume its own copy of the shared one.
        public PostProcessProfile profile
        {
            get
            {
                if (m_Profile == null)
                {
                    m_Profile = ScriptableObject.CreateInstance<PostProcessProfile>();
                    if (sharedProfile != null) foreach (PostProcessEffectSettings s in sharedProfile.settings) m_Profile.settings.Add((PostProcessEffectSettings)Instantiate(s));
                }
                return m_Profile;
            }
            set { m_Profile = value; }
        }
        public bool HasInstantiatedProfile() { return m_Profile != null; }
    }

    public sealed class PostProcessLayer : MonoBehaviour
    {
        public enum Antialiasing { None = 0, FastApproximateAntialiasing = 1, SubpixelMorphologicalAntialiasing = 2, TemporalAntialiasing = 3 }
        public Transform volumeTrigger;
        public LayerMask volumeLayer;
        public bool stopNaNPropagation = true;
        public bool finalBlitToCameraTarget;
        public Antialiasing antialiasingMode = Antialiasing.None;
        public PostProcessResources resources { get; private set; }
        public void Init(PostProcessResources resources) { this.resources = resources; }
        public void ResetHistory() { }
    }

    public sealed class PostProcessManager
    {
        public static PostProcessManager instance { get; } = new PostProcessManager();
        public void GetActiveVolumes(PostProcessLayer layer, List<PostProcessVolume> results, bool skipDisabled = true, bool skipZeroWeight = true)
        {
            results.Clear();
            foreach (PostProcessVolume v in Object.FindObjectsOfType<PostProcessVolume>()) if (!skipDisabled || v.enabled) results.Add(v);
        }
    }
}
