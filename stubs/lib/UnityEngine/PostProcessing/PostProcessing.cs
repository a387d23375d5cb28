// Stand-in for Unity's post-processing package (UnityEngine.Rendering.PostProcessing): settings held in profiles; no image effect runs.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public abstract class ParameterOverride { }
    [Serializable]
    public class ParameterOverride<T> : ParameterOverride
    {
        public T value;
        public ParameterOverride() { }
        /// <summary>
        /// Only the value is stored here; Unity's Override also turns the parameter's override
        /// state on, and this stub has no such state.
        /// </summary>
        public void Override(T x) { value = x; }
        public static implicit operator T(ParameterOverride<T> prop) { return prop.value; }
    }
    [Serializable] public sealed class FloatParameter : ParameterOverride<float> { }
    [Serializable] public sealed class BoolParameter : ParameterOverride<bool> { }
    [Serializable] public sealed class ColorParameter : ParameterOverride<Color> { }

    [Serializable]
    public class PostProcessEffectSettings : ScriptableObject
    {
        public BoolParameter enabled = new BoolParameter { value = false };
    }

    [Serializable]
    public sealed class Bloom : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter { value = 0f };
        public FloatParameter threshold = new FloatParameter { value = 1f };
        public FloatParameter softKnee = new FloatParameter { value = 0.5f };
        public ColorParameter color = new ColorParameter { value = Color.white };
        public BoolParameter fastMode = new BoolParameter { value = false };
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
        public bool HasSettings(Type type) { return settings.Exists(s => s.GetType() == type); }
        public T GetSetting<T>() where T : PostProcessEffectSettings { return (T)settings.Find(s => s is T); }
        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings { outSetting = GetSetting<T>(); return outSetting != null; }
    }

    public sealed class PostProcessResources : ScriptableObject { }

    public sealed class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile sharedProfile;
        public bool isGlobal;
        PostProcessProfile m_Profile;
        // Asking for the profile gives this volume its own copy of the shared one.
        public PostProcessProfile profile
        {
            get
            {
                if (m_Profile == null)
                {
                    m_Profile = ScriptableObject.CreateInstance<PostProcessProfile>();
                    if (sharedProfile != null) foreach (PostProcessEffectSettings s in sharedProfile.settings) m_Profile.settings.Add(Instantiate(s));
                }
                return m_Profile;
            }
            set { m_Profile = value; }
        }
    }

    public sealed class PostProcessLayer : MonoBehaviour
    {
        public enum Antialiasing { None = 0 }
        public Transform volumeTrigger;
        public LayerMask volumeLayer;
        public bool stopNaNPropagation = true;
        public Antialiasing antialiasingMode = Antialiasing.None;
        /// <summary>
        /// Does nothing here; Unity's Init takes the resources and prepares the layer's effects.
        /// </summary>
        public void Init(PostProcessResources resources) { }
    }

}
