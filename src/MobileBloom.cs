/*
 * Produces bloom in quarter-size buffers: bright areas are extracted, blurred in repeated vertical
 * and horizontal passes, then combined with the source image in the final pass.
 */
using UnityEngine;

public class MobileBloom : BaseImageEffect {

	private bool _isInit = false;

	[Range(1, 10)]
	public int iteration = 3;			
	[Range(0.1f, 3.0f)]
	public float blurSize = 1.0f;
	[Range(0.0f, 5.0f)]
	public float bloomThreshold = 1.0f;

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public override void Init(){
		if (_isInit) return;
		_isInit = true;

		base.Init ();

		shader = LoadShader ("ImageEffect/MobileBloom", "MobileBloom");
		material = CreateMaterial (shader);
	}

	public override bool Supported(){
		if (base.Supported() && shader.isSupported == true) {
			return true;
		} else {
			return false;	
		}
	}

	[ImageEffectTransformsToLDR]
	public void OnRenderImage(RenderTexture source, RenderTexture destination) {
		RenderTextureFormat rtFormat = source.format;

		// Quarter size cuts the work, e.g. a 1920x1080 source gives 480x270 buffers in the
		// source's own format.
		RenderTexture buffer =  RenderTexture.GetTemporary(source.width / 4, source.height / 4, 0, rtFormat);
		RenderTexture buffer2 = RenderTexture.GetTemporary(source.width / 4, source.height / 4, 0, rtFormat);



		material.SetFloat("bloomThreshold", bloomThreshold);
		material.SetFloat("blurSize", blurSize);

		//Extract bright area
		Graphics.Blit(source, buffer, material, 1);
		
		//Blur
		for (int i = 0; i < iteration; i++) {
			
			//Vertical
			Graphics.Blit(buffer, buffer2, material, 2);
			//Horizontal
			Graphics.Blit(buffer2, buffer, material, 3);
		}
		
		// Each iteration ends with its result back in buffer, so buffer holds the final blur for
		// any count; with zero iterations it holds the unblurred bright extract.
		material.SetTexture("_Bloom", buffer);
		Graphics.Blit(source, destination, material, 4);
				
		// Both temporaries go back to the pool once the composite pass has read from buffer.
		RenderTexture.ReleaseTemporary(buffer);
		RenderTexture.ReleaseTemporary(buffer2);
	}
}
