/*
 * Runs one full-screen pass through the gray HDR shader, with power and value sent to the material
 * as _Power and _Threshold on every Update.
 */
using UnityEngine;

public class ImageEffect_Mul_HDR : BaseImageEffect {
	
	private bool _isInit = false;
	
	[Range(0.0f, 20.0f)]
	public float power = 1.0f;
	
	[Range(0.0f, 1.0f)]
	public float value = 0.3f;
	
	public void OnRenderImage(RenderTexture source, RenderTexture destination) {
		Graphics.Blit(source, destination, material);
	}

	void Update() {
		material.SetFloat("_Power", power);
		material.SetFloat("_Threshold", value);
	}

	/// <summary>
	/// Init must run before Update or rendering, because both use the material it builds; later
	/// calls return at once.
	/// </summary>
	public override void Init(){
		if (_isInit) return;
		_isInit = true;

		base.Init();

		shader = LoadShader("ImageEffect/Camera Effect Gray HDR", "Camera Effect Gray HDR");
		material = CreateMaterial(shader);
	}

	public override bool Supported ()
	{
		if (base.Supported() && shader.isSupported == true) {
			return true;
		} else {
			return false;	
		}
	}
}
