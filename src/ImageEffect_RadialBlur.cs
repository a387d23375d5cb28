/*
 * Draws the camera image through the radial blur shader, setting strength, width and two size
 * values on the material just before each blit; nothing is drawn until Init has made the material.
 */
using UnityEngine;

public class ImageEffect_RadialBlur : BaseImageEffect {
	
	private bool _isInit = false;
	
	[Range(0.0f, 5.0f)]
	public float blurStrength = 2.2f;
	
	[Range(0.0f, 2.0f)]
	public float blurWidth = 1.0f;

	private bool isOpenGL = false;

	public void OnRenderImage(RenderTexture source, RenderTexture destination) {
		if(material) {
			// Both sizes stay 1 unless Init found an OpenGL graphics API, in which case the source
			// texture's pixel dimensions are sent.
			float w = 1;
			float h = 1;
			if(isOpenGL) {
				w = source.width;
				h = source.height;
			}

			material.SetFloat("_BlurStrength", blurStrength);
			material.SetFloat("_BlurWidth", blurWidth);
			material.SetFloat("_imgHeight", h);
			material.SetFloat("_imgWidth", w);
			Graphics.Blit(source, destination, material);
		}
	}

	public override void Init(){
		if (_isInit) return;
		_isInit = true;

		base.Init();

		shader = LoadShader("Image/ImageRadialBlur", "ImageRadialBlur");
		material = CreateMaterial(shader);
		material.hideFlags = HideFlags.None;
		isOpenGL = SystemInfo.graphicsDeviceVersion.StartsWith("OpenGL");
	}
}
