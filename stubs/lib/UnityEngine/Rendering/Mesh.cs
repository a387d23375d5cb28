// Stand-in for Unity's Mesh: vertex data held in memory, bounds and normals computed.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0], m_Normals = new Vector3[0];
        Vector4[] m_Tangents = new Vector4[0];
        Color[] m_Colors = new Color[0];
        readonly Vector2[][] m_UV = { new Vector2[0], new Vector2[0], new Vector2[0], new Vector2[0] };
        List<int[]> m_SubMeshes = new List<int[]> { new int[0] };

        public Mesh() { }
        internal override Object CloneAsset()
        {
            Mesh m = new Mesh();
            m.name = name;
            m.m_Vertices = (Vector3[])m_Vertices.Clone(); m.m_Normals = (Vector3[])m_Normals.Clone(); m.m_Tangents = (Vector4[])m_Tangents.Clone();
            m.m_Colors = (Color[])m_Colors.Clone();
            for (int i = 0; i < 4; i++) m.m_UV[i] = (Vector2[])m_UV[i].Clone();
            m.m_SubMeshes = m_SubMeshes.ConvertAll(t => (int[])t.Clone());
            m.bounds = bounds;
            return m;
        }

        public IndexFormat indexFormat { get; set; }
        public bool isReadable { get { return true; } }
        public Bounds bounds { get; set; }
        public int vertexCount { get { return m_Vertices.Length; } }
        public int subMeshCount { get { return m_SubMeshes.Count; } set { while (m_SubMeshes.Count < value) m_SubMeshes.Add(new int[0]); if (value < m_SubMeshes.Count) m_SubMeshes.RemoveRange(value, m_SubMeshes.Count - value); } }
        public Vector3[] vertices { get { return (Vector3[])m_Vertices.Clone(); } set { m_Vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); RecalculateBounds(); } }
        public Vector3[] normals { get { return (Vector3[])m_Normals.Clone(); } set { m_Normals = value == null ? new Vector3[0] : (Vector3[])value.Clone(); } }
        public Vector4[] tangents { get { return (Vector4[])m_Tangents.Clone(); } set { m_Tangents = value == null ? new Vector4[0] : (Vector4[])value.Clone(); } }
        public Color[] colors { get { return (Color[])m_Colors.Clone(); } set { m_Colors = value == null ? new Color[0] : (Color[])value.Clone(); } }
        public Color32[] colors32 { get { return Array.ConvertAll(m_Colors, c => (Color32)c); } set { m_Colors = value == null ? new Color[0] : Array.ConvertAll(value, c => (Color)c); } }
        public Vector2[] uv { get { return (Vector2[])m_UV[0].Clone(); } set { m_UV[0] = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
        public Vector2[] uv2 { get { return (Vector2[])m_UV[1].Clone(); } set { m_UV[1] = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
        public Vector2[] uv3 { get { return (Vector2[])m_UV[2].Clone(); } set { m_UV[2] = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
        public Vector2[] uv4 { get { return (Vector2[])m_UV[3].Clone(); } set { m_UV[3] = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
        public int[] triangles
        {
            get { List<int> all = new List<int>(); foreach (int[] s in m_SubMeshes) all.AddRange(s); return all.ToArray(); }
            set { m_SubMeshes = new List<int[]> { value == null ? new int[0] : (int[])value.Clone() }; }
        }
        public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
        public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
        public int blendShapeCount { get { return 0; } }

        public void SetVertices(List<Vector3> inVertices) { vertices = inVertices.ToArray(); }
        public void GetVertices(List<Vector3> list) { list.Clear(); list.AddRange(m_Vertices); }
        public void SetNormals(List<Vector3> inNormals) { normals = inNormals.ToArray(); }
        public void GetNormals(List<Vector3> list) { list.Clear(); list.AddRange(m_Normals); }
        public void SetTangents(List<Vector4> inTangents) { tangents = inTangents.ToArray(); }
        public void SetColors(List<Color> inColors) { colors = inColors.ToArray(); }
        public void SetColors(List<Color32> inColors) { colors32 = inColors.ToArray(); }
        public void SetColors(Color[] inColors) { colors = inColors; }
        public void GetColors(List<Color> list) { list.Clear(); list.AddRange(m_Colors); }
        public void SetUVs(int channel, List<Vector2> uvs) { m_UV[channel] = uvs.ToArray(); }
        public void SetUVs(int channel, Vector2[] uvs) { m_UV[channel] = (Vector2[])uvs.Clone(); }
        public void SetUVs(int channel, List<Vector4> uvs) { m_UV[channel] = uvs.ConvertAll(v => (Vector2)v).ToArray(); }
        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); uvs.AddRange(m_UV[channel]); }
        public void GetUVs(int channel, List<Vector4> uvs) { uvs.Clear(); foreach (Vector2 v in m_UV[channel]) uvs.Add(v); }
        public void SetTriangles(int[] triangles, int submesh) { SetTriangles(triangles, submesh, true); }
        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds)
        {
            subMeshCount = Math.Max(subMeshCount, submesh + 1);
            m_SubMeshes[submesh] = (int[])triangles.Clone();
            if (calculateBounds) RecalculateBounds();
        }
        public void SetTriangles(List<int> triangles, int submesh) { SetTriangles(triangles.ToArray(), submesh, true); }
        public void SetTriangles(List<int> triangles, int submesh, bool calculateBounds) { SetTriangles(triangles.ToArray(), submesh, calculateBounds); }
        public int[] GetTriangles(int submesh) { return (int[])m_SubMeshes[submesh].Clone(); }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { SetTriangles(indices, submesh, true); }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds) { SetTriangles(indices, submesh, calculateBounds); }
        public int[] GetIndices(int submesh) { return GetTriangles(submesh); }
        public uint GetIndexCount(int submesh) { return (uint)m_SubMeshes[submesh].Length; }
        public uint GetIndexStart(int submesh) { uint n = 0; for (int i = 0; i < submesh; i++) n += (uint)m_SubMeshes[i].Length; return n; }
        public MeshTopology GetTopology(int submesh) { return MeshTopology.Triangles; }

        public void Clear() { Clear(true); }
        public void Clear(bool keepVertexLayout)
        {
            m_Vertices = new Vector3[0]; m_Normals = new Vector3[0]; m_Tangents = new Vector4[0]; m_Colors = new Color[0];
            for (int i = 0; i < 4; i++) m_UV[i] = new Vector2[0];
            m_SubMeshes = new List<int[]> { new int[0] };
            bounds = new Bounds();
        }
        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = new Bounds(); return; }
            Vector3 min = m_Vertices[0], max = m_Vertices[0];
            foreach (Vector3 v in m_Vertices) { min = Vector3.Min(min, v); max = Vector3.Max(max, v); }
            Bounds b = new Bounds(); b.SetMinMax(min, max); bounds = b;
        }
        public void RecalculateNormals()
        {
            Vector3[] n = new Vector3[m_Vertices.Length];
            foreach (int[] tris in m_SubMeshes)
                for (int i = 0; i + 2 < tris.Length; i += 3)
                {
                    Vector3 f = Vector3.Cross(m_Vertices[tris[i + 1]] - m_Vertices[tris[i]], m_Vertices[tris[i + 2]] - m_Vertices[tris[i]]);
                    n[tris[i]] += f; n[tris[i + 1]] += f; n[tris[i + 2]] += f;
                }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            m_Normals = n;
        }
        public void RecalculateTangents() { m_Tangents = new Vector4[m_Vertices.Length]; }
        public void MarkDynamic() { }
        public void UploadMeshData(bool markNoLongerReadable) { }
        public void Optimize() { }
        public void CombineMeshes(CombineInstance[] combine) { CombineMeshes(combine, true, true); }
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            List<Vector3> verts = new List<Vector3>();
            List<int> tris = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                int offset = verts.Count;
                foreach (Vector3 v in ci.mesh.m_Vertices) verts.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                foreach (int t in ci.mesh.GetTriangles(ci.subMeshIndex)) tris.Add(t + offset);
            }
            Clear();
            vertices = verts.ToArray();
            triangles = tris.ToArray();
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public struct BoneWeight
    {
        public float weight0 { get; set; } public float weight1 { get; set; } public float weight2 { get; set; } public float weight3 { get; set; }
        public int boneIndex0 { get; set; } public int boneIndex1 { get; set; } public int boneIndex2 { get; set; } public int boneIndex3 { get; set; }
    }
}
