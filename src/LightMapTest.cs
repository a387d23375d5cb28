/*
 * Reads the baked lightmap colour under a mouse click on this mesh. A left click casts a ray at
 * the Ground layer; GetClickUV finds the mesh triangle holding the hit point in the XZ plane,
 * draws that triangle as an overlay and interpolates its second UV set; GetClickLightMap maps the
 * UV through the renderer's lightmap scale-offset and samples the lightmap. Start must run first
 * to cache the lightmap index, scale-offset and mesh, and GetClickLightMap calls it when it has
 * not.
 */
using System.Collections.Generic;
using UnityEngine;

public class LightMapTest : MonoBehaviour
{
    public Color lightMapColor;

    private Mesh m_mesh;
    private int m_index;
    private Vector4 m_offset;

    private Mesh m_showMesh;
    private GameObject m_showObj;

    // Start is called before the first frame update
    void Start()
    {
       MeshRenderer meshRender =  this.gameObject.GetComponent<MeshRenderer>();
       // Index into LightmapSettings.lightmaps, used when sampling.
       m_index = meshRender.lightmapIndex;
       // xy is the scale and zw the offset that place this renderer inside the shared lightmap.
       m_offset = meshRender.lightmapScaleOffset;
       m_mesh = this.gameObject.GetComponent<MeshFilter>().sharedMesh;
    }

    private GameObject _clickObj;
    /// <summary>
    /// Thin 0.1 by 3 marker capsule with its collider off, created on first use; creating it also
    /// replaces m_mat, so the colour set after a click goes to the capsule, not the overlay.
    /// </summary>
    private GameObject clickObj
    {
        get
        {
            if (_clickObj == null)
            {
                _clickObj = GameObject.CreatePrimitive(PrimitiveType.Capsule);
                _clickObj.GetComponent<Collider>().enabled = false;
                _clickObj.transform.localScale = new Vector3(0.1f, 3, 0.1f);
                m_mat = new Material(Shader.Find("Unlit/Transparent Color"));
                _clickObj.GetComponent<MeshRenderer>().sharedMaterial = m_mat;
            }
            return _clickObj;
        }
    }

    private Material m_mat;


    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // The overlay object is built on the first click only; GetClickUV fills its mesh.
            if (m_showObj == null)
            {
                m_showMesh = new Mesh();
                m_showObj = new GameObject();
                MeshFilter meshFilter = m_showObj.AddComponent<MeshFilter>();
                meshFilter.sharedMesh = m_showMesh;
                
                m_mat = new Material(Shader.Find("Unlit/Transparent Color"));
                m_mat.SetColor("_Color", Color.red);
                // Queue 2500 draws the overlay after default opaque geometry at 2000.
                m_mat.renderQueue = 2500;

                MeshRenderer meshRenderer = m_showObj.AddComponent<MeshRenderer>();
                meshRenderer.sharedMaterial = m_mat;
            }

            RaycastHit hit;
            // Only Ground-layer colliders within 1000 units count.
            if(Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 1000, LayerMask.GetMask("Ground")))
            {
                Vector3 pos = hit.point;
                clickObj.transform.position = pos;
                Color col = Color.white;
                if (GetClickLightMap(pos , ref col))
                {
                    m_mat.SetColor("_Color", col);
                    lightMapColor = col;
                }
            }
        }
    }

    public bool GetClickLightMap(Vector3 pos, ref Color color)
    {
        if (m_mesh == null)
        {
            Start();
        }
        Vector2 clickUV = Vector2.zero;
        if (GetClickUV(pos, out clickUV))
        {
            // Scale, then offset; e.g. UV (0.5,0.5) with scale-offset (0.25,0.25,0.5,0) becomes
            // (0.625,0.125).
            clickUV.x *= m_offset.x;
            clickUV.y *= m_offset.y;

            clickUV.x += m_offset.z;
            clickUV.y += m_offset.w;

            // Bilinear sample in the lightmap's 0..1 UV space; GetPixelBilinear needs a readable
            // texture.
            Color col = LightmapSettings.lightmaps[m_index].lightmapColor.GetPixelBilinear(clickUV.x, clickUV.y);
            // Each colour channel is doubled; alpha keeps the value passed in.
            color.r = col.r * 2;
            color.g = col.g * 2;
            color.b = col.b * 2;

            return true;
        }
        return false;
    }


    public bool GetClickUV(Vector3 pos, out Vector2 clickUV)
    {
        // Only submesh 0 is read; indices are taken three at a time, one triangle each.
        int[] indexs = m_mesh.GetIndices(0);
        Vector3[] vecs = m_mesh.vertices;
        List<Vector2> uvs = new List<Vector2>();
        // UV channel 1 is the second UV set, which Unity uses for lightmaps.
        m_mesh.GetUVs(1, uvs);
        uint triNum = m_mesh.GetIndexCount(0);
        for (uint i = 0; i < triNum; i = i + 3)
        {
            Vector3 A = this.gameObject.transform.localToWorldMatrix.MultiplyPoint(vecs[indexs[i]]);
            Vector3 B = this.gameObject.transform.localToWorldMatrix.MultiplyPoint(vecs[indexs[i + 1]]);
            Vector3 C = this.gameObject.transform.localToWorldMatrix.MultiplyPoint(vecs[indexs[i + 2]]);

            // Flattened to XZ; pos keeps its y, but SameSide dots against a normal along y, so
            // that height cancels out.
            A.y = 0; B.y = 0; C.y = 0;

            // The first triangle containing the point wins; a point on an edge counts as inside
            // because SameSide accepts 0.
            if (IsInTriangle(pos, A, B, C))
            {
                Vector3[] vertices = new Vector3[3] {
                    this.gameObject.transform.localToWorldMatrix.MultiplyPoint(vecs[indexs[i]]) + Vector3.up*0.1f,
                    this.gameObject.transform.localToWorldMatrix.MultiplyPoint(vecs[indexs[i + 1]]) + Vector3.up*0.1f,
                    this.gameObject.transform.localToWorldMatrix.MultiplyPoint(vecs[indexs[i + 2]]) + Vector3.up*0.1f,
                };
                if (m_showMesh != null)
                {
                    m_showMesh.vertices = vertices;
                    int[] indexs2 = new int[3] { 0, 1, 2 };
                    m_showMesh.SetTriangles(indexs2, 0);

                }
                // Weight of A from a ratio of signed areas in XZ; e.g. A(0,0), B(1,0), C(0,1),
                // pos(0.25,0.25) give gama 0.5, beta 0.25 for B, and alpha 0.25 for C.
                float gama =
                    (-(pos.x - B.x) * (C.z - B.z) + (pos.z - B.z) * (C.x - B.x))
                    / (-(A.x - B.x) * (C.z - B.z) + (A.z - B.z) * (C.x - B.x));
                // A zero-area triangle makes the division infinite; that case falls back to 0.33.
                if (float.IsInfinity(gama))
                {
                    gama = 0.33f;
                }
                float beta = (-(pos.x - C.x) * (A.z - C.z) + (pos.z - C.z) * (A.x - C.x))
                      / (-(B.x - C.x) * (A.z - C.z) + (B.z - C.z) * (A.x - C.x));
                if (float.IsInfinity(beta))
                {
                    beta = 0.33f;
                }
                float alpha = 1 - beta - gama;
                Vector2 p0 = uvs[indexs[i]];
                Vector2 p1 = uvs[indexs[i + 1]];
                Vector2 p2 = uvs[indexs[i + 2]];

                // UV is the weighted sum of the vertex UVs, with gama on A, beta on B and alpha on
                // C.
                clickUV.x = p0.x * gama + p1.x * beta + p2.x * alpha;
                clickUV.y = p0.y * gama + p1.y * beta + p2.y * alpha;

                return true;
            }
        }
        // When no triangle contains the point, the UV is zeroed and false is returned.
        clickUV.x = 0;
        clickUV.y = 0;
        return false;
    }

    /// <summary>
    /// The point is inside when, for each edge, it lies on the same side as the opposite vertex.
    /// </summary>
    public bool IsInTriangle(Vector3 P, Vector3 A, Vector3 B, Vector3 C)
    {
        return SameSide(A, B, C, P) && SameSide(B, C, A, P) &&
          SameSide(C, A, B, P);
    }
    private bool SameSide(Vector3 A, Vector3 B, Vector3 C, Vector3 P)
    {
        Vector3 AB = B - A;
        Vector3 AC = C - A;
        Vector3 AP = P - A;
        // v1 and v2 point the same way (dot of at least 0) when P and C lie on the same side of
        // line AB.
        Vector3 v1 = Vector3.Cross(AB, AC);
        Vector3 v2 = Vector3.Cross(AB, AP);
        return v1.sqrMagnitude > 0f && Vector3.Dot(v1, v2) >= 0;
    }
}
