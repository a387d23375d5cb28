/*
 * Blends the camera image with SceneShowChange's background texture by lerpValue, reading both
 * anew each frame before the blit.
 */
using UnityEngine;

public class ImageEffect_Lerp : BaseImageEffect
{
    public float lerpValue;
    private bool _isInit = false;

    public void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        material.SetFloat("_LerpValue", lerpValue);

        material.SetTexture("_LerpTex", SceneShowChange.ins.textureBG);
		Graphics.Blit(source, destination, material);
    }

    // Use this for initialization
    public override void Init()
    {
        if (_isInit)
            return;
        _isInit = true;

        base.Init();
        shader = this.LoadShader("ImageEffect/Camera Effect Lerp", "Camera Effect Lerp");
		material = this.CreateMaterial(shader);
		// DontSave keeps the material out of saves but leaves it visible in the editor.
		material.hideFlags = HideFlags.DontSave;
    }

    public override bool Supported()
    {
        return (base.Supported() && shader.isSupported);
    }
}
