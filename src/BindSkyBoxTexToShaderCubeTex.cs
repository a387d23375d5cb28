/*
 * Copies the current skybox material's texture into the _Cubemap property of a mesh renderer's
 * first material. Start reads the skybox's _Tex property, while the BindSky context-menu command
 * reads _MainTex and falls back to this object's own renderer.
 */
using UnityEngine;

public class BindSkyBoxTexToShaderCubeTex : MonoBehaviour
{
    public MeshRenderer meshRender;

    // Use this for initialization
    void Start()
    {
        Texture texture = RenderSettings.skybox != null ? RenderSettings.skybox.GetTexture("_Tex") : null;

        if (texture != null && meshRender != null)
        {
            // materials[0] is this renderer's own material instance, so other renderers sharing
            // the asset are unaffected.
            meshRender.materials[0].SetTexture("_Cubemap", texture);
        }
        else
            Debug.Log("Failing to bind CubeMap with null skybox or null meshRender");

    }

    [ContextMenu("BindSky")]
    void BindSky()
    {
        if(meshRender==null)
        {
            meshRender = GetComponent<MeshRenderer>();
        }
        Texture texture = RenderSettings.skybox != null ? RenderSettings.skybox.GetTexture("_MainTex") : null;

        if (texture != null && meshRender != null)
        {
            meshRender.sharedMaterials[0].SetTexture("_Cubemap", texture);
        }
        else
            Debug.Log("Failing to bind CubeMap with null skybox or null meshRender");
    }
    void Update()
    {

    }
}
