/*
 * Passes the camera image through the ImgEF_Gray shader, loaded once in Init; Supported also
 * requires that shader to be supported.
 */
using UnityEngine;

public class ImageEffect_Gray : BaseImageEffect
{
    private bool _isInit = false;

    public void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, material);
    }

    // Use this for initialization
    public override void Init()
    {
        if (_isInit)
            return;
        _isInit = true;

        base.Init();
        shader = this.LoadShader("ImageEffect/ImgEF_Gray", "ImgEF_Gray");
        material = this.CreateMaterial(shader);
    }

    public override bool Supported()
    {
        return (base.Supported() && shader.isSupported);
    }
}
