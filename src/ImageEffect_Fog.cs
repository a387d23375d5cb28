/*
 * Draws fog over the camera image as a full-screen pass. While enabled it asks the camera for a
 * depth texture. In each frame where a hero exists, it gives the material the clip distances,
 * colour, inverse view-projection matrix and offset hero position, then blits.
 */
using UnityEngine;

public class ImageEffect_Fog : BaseImageEffect
{

	[Range(0, 150)]
	public float nearClip = 1;

    [Range(0, 150)]
    public float farClip = 1;

    // 雾的偏移
    public Vector3 posOff = new Vector3(0, 2, 0);

    public Color fogColor = new Color(0.2f, 0.2f, 0.2f, 1f);

    private bool _isInit = false;

    private Camera _mainCam = null;
    public Camera MainCam
    {
        get
        {
            if (_mainCam == null)
            {
                _mainCam = GetComponent<Camera>();
            }
            return _mainCam;
        }
    }

	void OnEnable()
	{
		MainCam.depthTextureMode |= DepthTextureMode.Depth;
	}

	void OnDisable()
	{
		// Setting the flag first makes the subtraction remove exactly the Depth bit, whatever
		// other depth texture modes are on.
		MainCam.depthTextureMode |= DepthTextureMode.Depth;
		MainCam.depthTextureMode -= DepthTextureMode.Depth;
	}

    public void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // Without a material or a hero, the image is passed through unchanged this frame.
        if (material && MainCityModule.GetHero())
        {

            material.SetFloat("_NearClip", this.nearClip);
            material.SetFloat("_FarClip", this.farClip);

            material.SetColor("_FogColor", fogColor);

            //MVP逆矩阵 // The view-projection from the matrix used during the resolve phase of RT rendering.
            Matrix4x4 viewMatrix = MainCam.worldToCameraMatrix;
			// Converts the projection to the GPU's conventions; false means it is not rendering
			// into a texture.
			Matrix4x4 projMatrix = GL.GetGPUProjectionMatrix(MainCam.projectionMatrix, false);
			Matrix4x4 vpMatrix = projMatrix * viewMatrix;

            // The inverse lets the shader turn a screen position and depth back into a world
            // position.
            Matrix4x4 invVPMatrix = vpMatrix.inverse;

            material.SetMatrix("_ViewInverseMatrix", invVPMatrix);

            // 玩家位置
            material.SetVector("_PlayerPos",
                MainCityModule.GetHero().transform.position + this.posOff);

            Graphics.Blit(source, destination, material);
        }
        else
        {
            Graphics.Blit(source, destination);
        }
    }

    // Use this for initialization
    public override void Init()
    {
        if (_isInit)
            return;
        _isInit = true;

        base.Init();
        shader = this.LoadShader("Unlit/TestForger2", "TestForger2");
		material = this.CreateMaterial(shader);
        // Unlike the base default, this material stays visible and saveable.
        material.hideFlags = HideFlags.None;
    }

    public override bool Supported()
    {
        return (base.Supported() && shader.isSupported);
    }
}
