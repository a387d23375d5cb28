/*
 * Runs one full-screen pass through the river HDR shader, with power and value sent every Update
 * as _Power and _Threshold; Init must come first because Update and rendering both use its
 * material, and repeat calls do nothing.
 */
using UnityEngine;

public class ImageEffect_River_HDR : BaseImageEffect {
	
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
	
	public override void Init(){
		if (_isInit) return;
		_isInit = true;
		
		base.Init();
		
		shader = LoadShader("ImageEffect/Camera Effect River HDR", "Camera Effect River HDR");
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
