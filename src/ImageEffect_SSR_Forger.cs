/*
 * Overlays scene fog through the scene fog shader, rebuilding positions from the camera depth
 * texture with the inverse view-projection matrix and centring on the hero plus posOff. Clip,
 * speed and color values are pushed every frame, so inspector changes take effect at once.
 */
using UnityEngine;

public class ImageEffect_SSR_Forger : BaseImageEffect {
	
	private bool _isInit = false;
	
	private Camera _mainCam = null;
	public Camera MainCam{
		get{ 
			if(_mainCam==null)
				_mainCam = GetComponent<Camera>();
			return _mainCam;
		}
	}
	
	[Range(0.0f, 50f)]
	public float nearClip = 1.0f;
	
	[Range(0.0f, 50f)]
	public float farClip = 1.0f;
	
	[Range(0.0f, 100f)]
	public float fogSpeed = 1.0f;

	/// <summary>
	/// By default the reference point sits 20 units below the hero.
	/// </summary>
	public Vector3 posOff = new Vector3(0,-20f,0);
	public Color fogColor = new Color(0.2f, 0.2f, 0.2f, 1);
	
	private void OnEnable(){
		MainCam.depthTextureMode |= DepthTextureMode.Depth;
	}
	private void OnDisable(){
		// Forcing the Depth bit on before subtracting means only that bit is removed.
		MainCam.depthTextureMode |= DepthTextureMode.Depth;
		MainCam.depthTextureMode -= DepthTextureMode.Depth;
	}
	
	public void OnRenderImage (RenderTexture source, RenderTexture destination) {
		// Without a material or a hero, the image is passed through unchanged.
		if(material && MainCityModule.GetHero()){
			
			
			material.SetFloat("_NearClip", nearClip);
			material.SetFloat("_FarClip", farClip);
			material.SetFloat("_FogSpeed", fogSpeed);
			material.SetColor ("_FogColor", fogColor);
			
			Matrix4x4 m = MainCam.worldToCameraMatrix;
			Matrix4x4 p = GL.GetGPUProjectionMatrix(MainCam.projectionMatrix, false) * m;
			material.SetMatrix("_ViewInverseMatrix", p.inverse);
			material.SetVector ("_PlayerPos",MainCityModule.GetHero().transform.position + posOff);
			
			Graphics.Blit(source, destination, material);
		} else {
			Graphics.Blit(source, destination);
		}
	}
	
	public override void Init(){
		if (_isInit) return;
		_isInit = true;
		
		base.Init();
		
		shader = LoadShader("ImageEffect/Camera Effect Scene Fog", "Camera Effect Scene Fog");
		
		material = CreateMaterial(shader);
		material.hideFlags = HideFlags.None;
	}
	
	public override bool Supported (){
		if (base.Supported() && shader.isSupported == true) {
			return true;
		} else {
			return false;
		}
	}
}
