/*
 * Draws an on-screen panel on each GUI pass. It reports the light count, the main directional
 * light's settings and one terrain renderer's shadow and queue state, with buttons that change
 * those settings live. Both named objects are looked up by name on every pass.
 */
using UnityEngine;

public class TestLightShadow : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
    void OnGUI()
    {
        GUIStyle style = new GUIStyle();
        style.fontSize = 24;
        style.normal.textColor = Color.red;

        // Counts lights on active objects only.
        Light[] lights = FindObjectsOfType<Light>();
        Light light1 = GameObject.Find("Directional light").GetComponent<Light>();
        Renderer r1 = GameObject.Find("Scene1_1_Terrain02").GetComponent<Renderer>();

        GUI.Label(new Rect(550, 70, 200, 40), "lights enabled count : " + lights.Length, style);
        GUI.Label(new Rect(550, 100, 200, 40), "light main renderMode : " + light1.renderMode, style);
        GUI.Label(new Rect(550, 130, 200, 40), "light main culling : " + light1.cullingMask, style);
        GUI.Label(new Rect(550, 160, 200, 40), "light main shadow info : " + light1.shadows + " : " + light1.shadowStrength, style);
        GUI.Label(new Rect(550, 190, 200, 40), "renderer receiveShadows : " + r1.receiveShadows, style);
        GUI.Label(new Rect(550, 220, 200, 40), "renderer layer : " + r1.gameObject.layer, style);
        GUI.Label(new Rect(550, 250, 200, 40), "render renderQ : " + r1.sharedMaterial.renderQueue, style);
        GUI.Label(new Rect(550, 280, 200, 40), "quality  shadowCascades : " + QualitySettings.shadowCascades, style);

        // Changes go to the shared material, so every renderer using it changes too; 2000 is the
        // geometry queue and 3000 the transparent queue.
        if (GUI.Button(new Rect(550, 300, 200, 40), "测试1"))
        {
            r1.sharedMaterial.renderQueue = 2000;
        }
        if (GUI.Button(new Rect(550, 350, 200, 40), "测试2"))
        {
            r1.sharedMaterial.renderQueue = 3000;
        }
        if (GUI.Button(new Rect(550, 400, 200, 40), "测试3"))
        {
            r1.receiveShadows = !r1.receiveShadows;
        }
        if (GUI.Button(new Rect(550, 450, 200, 40), "测试4"))
        {
            r1.sharedMaterial.shader = ShaderManager.instance.LoadShader("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures", "T4M 4 Textures");
        }
        if (GUI.Button(new Rect(550, 500, 200, 40), "测试5"))
        {
            r1.sharedMaterial.shader = Shader.Find("Diffuse");
        }
        // Each click adds another directional light at intensity 2, rotated like the main light.
        if (GUI.Button(new Rect(550, 550, 200, 40), "测试6"))
        {
            GameObject go = new GameObject();
            var mylight = go.AddComponent<Light>();
            mylight.intensity = 2;
            mylight.type = LightType.Directional;
            mylight.gameObject.transform.localRotation = light1.transform.localRotation;
        }
    }
}
