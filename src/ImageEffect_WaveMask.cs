/*
 * Applies a wave mask through the ImgEF_WaveMask shader; speed, force and color are fixed values
 * set once in Init, and the noise and mask textures arrive later through asynchronous loads.
 */
using UnityEngine;

public class ImageEffect_WaveMask : BaseImageEffect {
	
	private bool _isInit = false;

	float waveSpeed = 0.1f;
	float waveForce = 0.006f;
	Color color = new Color32 (218,121,255,255);

	public void OnRenderImage (RenderTexture source, RenderTexture destination) {
		Graphics.Blit(source, destination, material);
	}

	public override void Init(){
		if (_isInit) return;
		_isInit = true;
		
		base.Init();
		
		shader = LoadShader("ImageEffect/ImgEF_WaveMask", "ImgEF_WaveMask");
		material = CreateMaterial(shader);
		material.SetFloat("_WaveSpeed",waveSpeed);
		material.SetFloat("_WaveForce",waveForce);
		material.SetColor ("_Color",color);

		string _EF_WaveNoise = UrlManager.GetImageEffectTexUrl ("EF_WaveNoise");
		// Each callback reads its texture by its own captured URL; until both loads finish, the
		// material renders without _NoiseTex or _MaskTex.
		GameVars.loader.Load (_EF_WaveNoise, () => {
			material.SetTexture("_NoiseTex",GameVars.loader.GetData_Obj<Texture>(_EF_WaveNoise));
		});


		string _EF_WaveMask = UrlManager.GetImageEffectTexUrl ("EF_WaveMask");
		GameVars.loader.Load (_EF_WaveMask, () => {
			material.SetTexture("_MaskTex",GameVars.loader.GetData_Obj<Texture>(_EF_WaveMask));
		});

	}

	public override bool Supported(){
		if (base.Supported() && shader.isSupported == true) {
			return true;
		} else {
			return false;	
		}
	}
}
