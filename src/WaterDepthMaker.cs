/*
 * Renders a top-down orthographic view of this object's mesh into a render texture sized to the
 * mesh's world XZ extent. Start measures the mesh, builds the texture and camera and aims the
 * camera, and every other method depends on that camera existing. Each Update publishes the
 * camera's inverse view-projection matrix and the surface height as global shader values. OutputRt
 * reads the texture back and writes it as a JPG under the data folder.
 */
using UnityEngine;
using System.IO;


public class WaterDepthMaker : MonoBehaviour
{
    public string outPath = "Temp/temp.jpg";

    Camera m_camera;

    public Material material;
    public MeshRenderer meshRenderer;


    bool needSave = false;

    void Start()
    {
        meshRenderer = GetComponent<MeshRenderer>();
        // Holds the original material so OnRenderObject can put it back after PrepareRender swaps
        // in the depth material.
        if (!needSave)
        {
            material = meshRenderer.sharedMaterial;
        }

        MeshFilter mf = GetComponent<MeshFilter>();

        if (mf.sharedMesh != null)
        {
            Vector4 quadInfo = GetQuadInfo(mf.sharedMesh);

            Debug.Log(quadInfo.ToString());

            //宽度
            float width = quadInfo.z - quadInfo.x;
            //高度
            float height = quadInfo.w - quadInfo.y;

            //目标图大小
            int twidth = 1024;
            // Keeps the texture's aspect equal to the mesh's: a mesh 200 wide and 100 deep in
            // world units gives a 1024 by 512 texture.
            int theight = Mathf.RoundToInt((height / width) * twidth);

            if (targetTex == null)
            {
                targetTex = new RenderTexture(twidth, theight, 24, RenderTextureFormat.ARGB32);

            }
            
            if (m_camera == null)
            {
                GameObject go = new GameObject("WaterCamera");
                m_camera = go.AddComponent<Camera>();
            }

            m_camera.targetTexture = targetTex;

            // Centred above the mesh at height 200 and pitched 90 degrees to look straight down,
            // so the view's vertical axis is world Z.
            m_camera.transform.position = new Vector3((quadInfo.x + quadInfo.z) / 2, 200, (quadInfo.y + quadInfo.w) / 2);

            m_camera.transform.localEulerAngles = new Vector3(90, 0, 0);

            m_camera.orthographic = true;
            // Half the Z extent fills the view vertically, and the texture's aspect then spans the
            // X extent: size 50 with a 2:1 texture covers 200 by 100.
            m_camera.orthographicSize = height / 2;
            m_camera.depthTextureMode |= DepthTextureMode.Depth;
            // The far plane lies 100 below the surface, wherever the mesh lies under the camera.
            m_camera.farClipPlane = m_camera.transform.position.y - yVlaue + 100;
            
        }
    }

    /// <summary>
    /// Returns the world-space XZ rectangle of the mesh as (minX, minZ, maxX, maxZ) and leaves the
    /// last vertex's world Y in yVlaue, which for a flat quad is the surface height.
    /// </summary>
    Vector4 GetQuadInfo(Mesh mesh)
    {
        Vector4 v4 = Vector4.zero;
        v4.x = float.MaxValue;
        v4.y = float.MaxValue;
        v4.z = float.MinValue;
        v4.w = float.MinValue;

        Transform trans = this.transform;

        var vertices = mesh.vertices;

        int count = vertices.Length;

        for (int i = 0; i < count; i++)
        {
            Vector3 vertex = vertices[i];

            Vector3 n = trans.localToWorldMatrix.MultiplyPoint(vertex);

            yVlaue = n.y;

            if(n.x < v4.x)
            {
                v4.x = n.x;
            }

            if (n.z < v4.y)
            {
                v4.y = n.z;
            }

            if (n.x > v4.z)
            {
                v4.z = n.x;
            }

            if (n.z > v4.w)
            {
                v4.w = n.z;
            }
        }

        return v4;
    }

    private float yVlaue = 0;

    [ContextMenu("PrepareRender")]
    public void PrepareRender()
    {
        // Start runs first because Update dereferences m_camera.
        Start();

        Material depthMaker = new Material(Shader.Find("River/RenderDepthTexture"));
        meshRenderer.sharedMaterial = depthMaker;
        meshRenderer.sharedMaterial.renderQueue = 5000;

        depthMaker.SetTexture("_MainTex", null);
        Update();
        needSave = true;
    }

    [ContextMenu("ExecuteRender")]
    public void ExecuteRender()
    {
        Update();
    }



    private RenderTexture targetTex;

    [ContextMenu("ExecuteMakePng")]
    public void ExecuteMakePng()
    {
        OutputRt(m_camera.targetTexture, this.outPath);

        Debug.Log("ExecuteMakePng : " + this.outPath);
    }

    public void ExecuteMakeWater()
    {
        Material waterNewMaterial = new Material(Shader.Find("Game/WaterWaveWithSkyDepthAlpha_New"));
    }

    private void Update()
    {
        Matrix4x4 matrix = m_camera.worldToCameraMatrix;
        // Combining the platform-adjusted projection with the view matrix and inverting it lets
        // shaders map clip-space positions back to world space.
        matrix = GL.GetGPUProjectionMatrix(m_camera.projectionMatrix, false) * matrix;

        Shader.SetGlobalMatrix("_ViewInverseMatrix", matrix.inverse);
        Shader.SetGlobalFloat("_WaterGlobleY", yVlaue);
    }

    private void OnRenderObject()
    {
        // Runs after every camera; only the water camera's pass has the depth material in the texture.
        if (needSave && Camera.current == m_camera)
        {
            OutputRt(m_camera.targetTexture, this.outPath);
            meshRenderer.sharedMaterial = material;
            needSave = false;
        }
    }

 #region 导出图片

    //RT转化Texture2D，然后结果编码为JPG保存到指定路径
 	public static void OutputRt(RenderTexture inputTex, string outPath)
	{
        string path = Path.Combine(Application.dataPath, outPath);
        string dir = Path.GetDirectoryName(path);
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        // ReadPixels copies from the active render texture, so this is set first and cleared
        // afterwards.
        RenderTexture.active = inputTex;
        Texture2D tex2d = new Texture2D(inputTex.width, inputTex.height, TextureFormat.ARGB32, false);
        tex2d.ReadPixels(new Rect(0, 0, inputTex.width, inputTex.height), 0, 0);
        byte[] byt = tex2d.EncodeToJPG() ;
        FileStream file = File.Open(path, FileMode.Create);
        file.Write(byt, 0, byt.Length);
        file.Flush();
        file.Close();

        RenderTexture.active = null;
	}

    #endregion
}
