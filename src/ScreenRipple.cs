/*
 * Plays a one-off ripple across the screen: Go sets the drop point, timing and strengths on the
 * material, bakes the waveform into a gradient texture and enables the component, and Update
 * disables it once the time runs out. Init must run before Go, which uses its material and cached
 * property IDs.
 */
using UnityEngine;


public class ScreenRipple : BaseImageEffect {

	private bool _isInit = false;

	[Range(0.01f, 1)]
	public float refractionStrength = 0.26f;
	
	public AnimationCurve waveform = new AnimationCurve(new Keyframe(0, 0.5f), new Keyframe(0.05f, 1), new Keyframe(0.15f, 0.1f), new Keyframe(0.25f, 0.8f), new Keyframe(0.35f, 0.3f), new Keyframe(0.45f, 0.6f), new Keyframe(0.55f, 0.4f), new Keyframe(0.65f, 0.55f), new Keyframe(0.75f, 0.46f), new Keyframe(0.85f, 0.52f), new Keyframe(0.99f, 0.5f));
	
	public Color reflectionColor = Color.gray;
	
	[Range(0.01f, 1)]
	public float reflectionStrength = 0.7f;
	
	[Range(1, 3)]
	public float waveSpeed = 1;


	Texture2D gradTexture;
	float cTime;
	
	private int property_Drop1;
	private int property_Reflection;
	private int property_Params1;
	private int property_Params2;
	private int property_GradTex;//AnimationCurve
	
	public void OnRenderImage(RenderTexture source, RenderTexture destination){
		Graphics.Blit (source, destination, material);
	}

	public bool isScreenRipple = false;
	
	/// <summary>
	/// Samples waveform at 512 points into a one-pixel-high texture the first time only; later
	/// curve edits are not rebaked, and OnDestroy frees the texture.
	/// </summary>
	public void CreateRes(){
		if(gradTexture != null) return;
		gradTexture = new Texture2D(512, 1, TextureFormat.ARGB32, false);
		gradTexture.name = "ScreenRippleTex";
		gradTexture.wrapMode = TextureWrapMode.Clamp;
		gradTexture.filterMode = FilterMode.Bilinear;
		for (int i = 0; i < gradTexture.width; i++)
		{
			// t runs from 0 to 511/512, so the curve is never sampled at exactly 1.
			float t = 1.0f / (gradTexture.width) * i;
			float f = waveform.Evaluate(t);
			gradTexture.SetPixel(i, 0, new Color(f, f, f, f));
		}
		gradTexture.Apply();
	}
	
	/// <summary>
	/// x is scaled by aspect, e.g. 0.5 at aspect 16/9 becomes about 0.89, and z records the level
	/// time at which the drop starts.
	/// </summary>
	public Vector4 MakeShaderParameter(float aspect, Vector2 position){
		return new Vector4(
			position.x * aspect,
			position.y,
			Time.timeSinceLevelLoad,
			0f);
	}
	
	public void Go(float totalTime = 2){
		// Does nothing when the base SetActive(true) returns false.
		if(!SetActive(true))
			return;
		enabled = true;
		
		CreateRes();
		Camera cme = GetComponent<Camera>();
		
		material.SetVector(property_Drop1, MakeShaderParameter(cme.aspect, new Vector2(0.5f, 0.5f)));
		
		material.SetColor(property_Reflection, reflectionColor);
		
		// With waveSpeed limited to 1..3, the reciprocal sent here ranges from 1 down to about
		// 0.33.
		material.SetVector(property_Params1, 
		                new Vector4(cme.aspect, 1, 1/waveSpeed, 0));
		
		material.SetVector(property_Params2, 
		                new Vector4(1, 1/cme.aspect, refractionStrength, reflectionStrength));
		
		material.SetTexture(property_GradTex, gradTexture);

		// Update counts this down; at zero the component disables itself, which also clears
		// isScreenRipple.
		cTime = totalTime;
	}	
	
	public override void Init(){
		if (_isInit) return;
		_isInit = true;

		base.Init();
		
		property_Drop1 = Shader.PropertyToID("_Drop1");
		property_Reflection = Shader.PropertyToID("_Reflection");
		property_Params1 = Shader.PropertyToID("_Params1");
		property_Params2 = Shader.PropertyToID("_Params2");
		property_GradTex = Shader.PropertyToID("_GradTex");
		
		shader = LoadShader("Hidden/ScreenRipple", "ScreenRipple");
		material = CreateMaterial(shader);
	}
	
	public override void OnDestroy ()
	{
		base.OnDestroy();
		
		if(gradTexture != null)
			Destroy(gradTexture);
		gradTexture = null;
	}
	
	void Update() {
		cTime -= Time.deltaTime;

		if (cTime <= 0) {	
			enabled = false;
		}

	}
	
	public override bool Supported ()
	{
		if (base.Supported() && shader.isSupported == true) {
			return true;
		} else {
			return false;	
		}
	}

	void OnEnable() {
		isScreenRipple = true;
	}

	void OnDisable() {
		isScreenRipple = false;
	}
}
