/*
 * Recolours the camera image through the HSV Set shader, using three power values and a mask
 * colour.
 */
using UnityEngine;

public class ImageEffect_HSV_Set : BaseImageEffect
{

    [Range(0f, 2f)]
    public float powerH = 1;

    [Range(0f, 2f)]
    public float powerS = 1;

    [Range(0f, 2f)]
    public float powerV = 1;

    public Color color = Color.white;

    private bool _isInit = false;

    public void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, material);
    }

	/// <summary>
	/// Copies the inspector values to the material every frame, so edits show at once; the
	/// inspector limits the powers to 0..2.
	/// </summary>
	void Update () {
		material.SetFloat ("_PowerH", powerH);
		material.SetFloat ("_PowerS", powerS);
		material.SetFloat ("_PowerV", powerV);
		material.SetColor ("_MaskColor", color);
	}
    // Use this for initialization
    public override void Init()
    {
        if (_isInit)
            return;
        _isInit = true;

        base.Init();
        shader = this.LoadShader("ImageEffect/Camera Effect HSV Set", "Camera Effect HSV Set");
        material = this.CreateMaterial(shader);
    }

    public override bool Supported()
    {
        return (base.Supported() && shader.isSupported);
    }
}
