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

        public Bounds bounds { get; set; }
        public IndexFormat indexFormat { get; set; }
        public int vertexCount { get { return m_Vertices.Length; } }
        public int subMeshCount { get { return m_SubMeshes.Count; } set { while (m_SubMeshes.Count < value) m_SubMeshes.Add(new int[0]); if (value < m_SubMeshes.Count) m_SubMeshes.RemoveRange(value, m_SubMeshes.Count - value); } }
        public Vector3[] vertices { get { return (Vector3[])m_Vertices.Clone(); } set { m_Vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); RecalculateBounds(); } }
        public Vector3[] normals { get { return (Vector3[])m_Normals.Clone(); } set { m_Normals = value == null ? new Vector3[0] : (Vector3[])value.Clone(); } }
        public Color[] colors { get { return (Color[])m_Colors.Clone(); } set { m_Colors = value == null ? new Color[0] : (Color[])value.Clone(); } }
        public Color32[] colors32 { get { return Array.ConvertAll(m_Colors, c => (Color32)c); } set { m_Colors = value == null ? new Color[0] : Array.ConvertAll(value, c => (Color)c); } }
        public Vector2[] uv { get { return (Vector2[])m_UV[0].Clone(); } set { m_UV[0] = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
        public int[] triangles
        {
            get { List<int> all = new List<int>(); foreach (int[] s in m_SubMeshes) all.AddRange(s); return all.ToArray(); }
            // All submeshes are replaced by a single one, and the bounds are left unchanged here;
            // Unity recalculates the bounds when a triangle array is assigned.
            set { m_SubMeshes = new List<int[]> { value == null ? new int[0] : (int[])value.Clone() }; }
        }

        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); uvs.AddRange(m_UV[channel]); }
        public void SetTriangles(int[] triangles, int submesh) { SetTriangles(triangles, submesh, true); }
        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds)
        {
            // A submesh index past the end grows subMeshCount to fit here; Unity reports the index
            // as out of range instead.
            subMeshCount = Math.Max(subMeshCount, submesh + 1);
            m_SubMeshes[submesh] = (int[])triangles.Clone();
            if (calculateBounds) RecalculateBounds();
        }
        public int[] GetTriangles(int submesh) { return (int[])m_SubMeshes[submesh].Clone(); }
        public int[] GetIndices(int submesh) { return GetTriangles(submesh); }
        public uint GetIndexCount(int submesh) { return (uint)m_SubMeshes[submesh].Length; }

        public void Clear() { Clear(true); }
        /// <summary>
        /// keepVertexLayout is ignored, since the stub keeps no vertex layout to reset.
        /// </summary>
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
    }
}
