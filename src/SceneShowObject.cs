/*
 * Builds a screen-shaped quad and a material from a loaded shader, then shows a render texture on
 * it with adjustable alpha.
 */
using System;
using UnityEngine;

public class SceneShowObject : MonoBehaviour
{
    private MeshFilter meshFilter;
    private Material material;
    private MeshRenderer meshRenderer;
    private Mesh mesh;
    private RenderTexture texture;
    /// <summary>
    /// Texture and alpha values passed before Start are cached in fields and applied when
    /// CreateMaterial builds the material.
    /// </summary>
    private void Start()
    {
        CreateMesh();
        CreateMaterial();

        meshFilter = NGUITools.AddMissingComponent<MeshFilter>(this.gameObject);
        meshFilter.sharedMesh = mesh;

        meshRenderer = NGUITools.AddMissingComponent<MeshRenderer>(this.gameObject);
        meshRenderer.sharedMaterial = material;
    }

    private float _alpha;
    public float alpha
    {
        get { return _alpha; }
        set
        {
            // Skips the shader call when the value is unchanged.
            if (_alpha != value)
            {
                _alpha = value;
                if (material != null)
                {
                    material.SetFloat("_Alpha", _alpha);
                }
            }
        }
    }

    void CreateMaterial()
    {
        Shader shader = ShaderManager.instance.LoadShader("TorneVex/Effect/SceneShowShader", "SceneShowShader");
        material = new Material(shader);
        // Queue 4900 draws it after the standard queues, up to and including Overlay at 4000.
        material.renderQueue = 4900;
        material.hideFlags = HideFlags.DontSave;
        material.SetFloat("_Alpha", _alpha);
        if (texture != null)
        {
            material.SetTexture("_MainTex", texture);
        }
    }


    public void SetMainTex(RenderTexture texture)
    {
        this.texture = texture;
        if (material != null)
        {
            material.SetTexture("_MainTex", texture);
        }
    }

    void CreateMesh()
    {
        mesh = new Mesh();
        float halfHeight = 1.2f;
        Vector2 sSize = NGUITools.screenSize;
        // Width follows the screen aspect: at 16:9, half width is 1.2 × 16 / 9 ≈ 2.13 against a
        // half height of 1.2.
        float halfWidth = (sSize.x / sSize.y) * halfHeight;
        mesh.vertices = new Vector3[]{
            new Vector3(-halfWidth, -halfHeight, 0),
            new Vector3(-halfWidth, halfHeight, 0),
            new Vector3(halfWidth, -halfHeight, 0),
            new Vector3(halfWidth, halfHeight, 0)
        };

        mesh.uv = new Vector2[]{
            new Vector2(0, 0),
            new Vector2(0, 1),
            new Vector2(1, 0),
            new Vector2(1, 1),
        };

        // Two triangles over corners 0 to 3 (bottom left, top left, bottom right, top right) cover
        // the whole quad, with UVs spanning the full texture.
        mesh.triangles = new int[]{
            1, 2, 0,
            3, 2, 1
        };
    }



    // Update is called once per frame
    void Update()
    {

    }

    void OnDestroy()
    {
        // Mesh and material were created by this component, so it destroys them here.
        if (mesh != null)
        {
            mesh.Clear();
            UnityEngine.Object.Destroy(mesh);
        }
        UnityEngine.Object.Destroy(material);
    }
}
