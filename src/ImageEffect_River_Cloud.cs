/*
 * Runs a depth-based pass through the TestForger3 shader, giving it the inverse view-projection
 * matrix and the hero position plus posOff each frame, and keeps the camera depth texture on only
 * while the component is enabled.
 */
using UnityEngine;

public class ImageEffect_River_Cloud : BaseImageEffect {
	
	private bool _isInit = false;

	private Camera _mainCam = null;
	public Camera MainCam{
		get{ 
			if(_mainCam==null)
				_mainCam = GetComponent<Camera>();
			return _mainCam;
		}
	}

	public Vector3 posOff = new Vector3(0f, 2f, 0f);
	
	private void OnEnable(){
		MainCam.depthTextureMode |= DepthTextureMode.Depth;
	}
	private void OnDisable(){
		// Setting the Depth bit first makes the subtraction below clear exactly that bit, even if
		// it was already off.
		MainCam.depthTextureMode |= DepthTextureMode.Depth;
		MainCam.depthTextureMode -= DepthTextureMode.Depth;
	}
	
	public void OnRenderImage (RenderTexture source, RenderTexture destination) {
		if(material){
			Matrix4x4 m = MainCam.worldToCameraMatrix;
			// GPU projection times view maps world space to clip space, so the inverse lets the
			// shader turn clip-space positions back into world space.
			Matrix4x4 p = GL.GetGPUProjectionMatrix(MainCam.projectionMatrix, false) * m;
			material.SetMatrix("_ViewInverseMatrix", p.inverse);
			var hero = MainCityModule.GetHero();
			if (hero != null)
				material.SetVector ("_PlayerPos", hero.transform.position + posOff);
			
			Graphics.Blit(source, destination, material);
		}
	}

	public override void Init(){
		if (_isInit) return;
		_isInit = true;

		base.Init();

		shader = LoadShader("Unlit/TestForger3", "TestForger3");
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
