/*
 * Applies inspector shadow settings to the Light on the same object and exposes the most recently
 * awoken instance through a static field. Start applies the settings once; after changing the
 * fields, UpdateSet must be called again for them to take effect.
 */
using UnityEngine;

[System.Serializable]
public class PointLightSet
{
    public float range = 10f;
    public Color color = Color.white;
    public float intensity = 1f;
    public float height = 10f;
}

[RequireComponent(typeof(Light))]
public class MainLightSetting : MonoBehaviour {

    [HideInInspector]
    public static MainLightSetting instance;
    Light light;
    public LightShadows shadowType = LightShadows.Hard;
    public float shadowStrength = 1f;
    public bool enablePointLight = false;
    public PointLightSet pointLightSet = new PointLightSet();
    void Awake()
    {
        MainLightSetting.instance = this;
        light = this.GetComponent<Light>();
    }
    void OnDestroy()
    {
        // Cleared only if no other instance has taken the slot since.
        if (MainLightSetting.instance == this)
            MainLightSetting.instance = null;
    }

    // Use this for initialization
    void Start () {
        UpdateSet();
    }
    public void UpdateSet()
    {
        //改变阴影
        light.shadows = shadowType;

        light.shadowStrength = shadowStrength;
        // Shadow resolution always follows the project's quality settings.
        light.shadowResolution = UnityEngine.Rendering.LightShadowResolution.FromQualitySettings;
    }
    // Update is called once per frame
    void Update () {
	
	}
}
