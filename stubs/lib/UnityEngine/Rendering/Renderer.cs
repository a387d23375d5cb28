// Stand-in for Unity's renderers and MeshFilter: they hold materials and settings; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;
        bool m_Instanced;
        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; m_Instanced = false; } }
        // The first access gives this filter its own copy of the shared mesh.
        public Mesh mesh
        {
            get
            {
                if (!m_Instanced) { m_Mesh = m_Mesh ? (Mesh)m_Mesh.CloneAsset() : new Mesh(); m_Instanced = true; }
                return m_Mesh;
            }
            set { m_Mesh = value; m_Instanced = true; }
        }
    }

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool[] m_Owned = new bool[0];

        public bool receiveShadows { get; set; } = true;
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1, 1, 0, 0);

        public Material sharedMaterial { get { return m_Materials.Length > 0 ? m_Materials[0] : null; } set { if (m_Materials.Length == 0) sharedMaterials = new[] { value }; else { m_Materials[0] = value; m_Owned[0] = false; } } }
        public Material[] sharedMaterials { get { return (Material[])m_Materials.Clone(); } set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Owned = new bool[m_Materials.Length]; } }
        // Asking for material(s) gives this renderer its own copies, named "... (Instance)".
        public Material material { get { Own(0); return sharedMaterial; } set { sharedMaterial = value; if (m_Owned.Length > 0) m_Owned[0] = true; } }
        public Material[] materials
        {
            get { for (int i = 0; i < m_Materials.Length; i++) Own(i); return (Material[])m_Materials.Clone(); }
            set { sharedMaterials = value; for (int i = 0; i < m_Owned.Length; i++) m_Owned[i] = true; }
        }
        void Own(int i)
        {
            if (i >= m_Materials.Length || m_Owned[i]) return;
            if (m_Materials[i] != null)
            {
                Material m = (Material)m_Materials[i].CloneAsset();
                m.name = m_Materials[i].name + " (Instance)";
                m_Materials[i] = m;
            }
            m_Owned[i] = true;
        }
        Properties m_Block = new Properties();
        public void SetPropertyBlock(MaterialPropertyBlock properties) { m_Block = properties == null ? new Properties() : properties.m_Props.Copy(); }
        public void GetPropertyBlock(MaterialPropertyBlock dest) { dest.m_Props = m_Block.Copy(); }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer { }

    public sealed class LineRenderer : Renderer
    {
        List<Vector3> m_Positions = new List<Vector3>();
        public int positionCount { get { return m_Positions.Count; } set { while (m_Positions.Count < value) m_Positions.Add(Vector3.zero); if (value < m_Positions.Count) m_Positions.RemoveRange(value, m_Positions.Count - value); } }
        public void SetPosition(int index, Vector3 position) { m_Positions[index] = position; }
        [Obsolete] public void SetVertexCount(int count) { positionCount = count; }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        [Obsolete] public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        [Obsolete] public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }

    public sealed class TrailRenderer : Renderer
    {
        /// <summary>
        /// Does nothing in this stub, which keeps no trail points; Unity's TrailRenderer.Clear
        /// removes every point of the trail.
        /// </summary>
        public void Clear() { }
    }
}
