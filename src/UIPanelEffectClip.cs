/*
 * Masks effects outside a soft-clipped NGUI panel. It builds a square frame mesh whose outer edge
 * lies far out and whose hole matches the panel's corners, drawn with the GameUI/UIEffectClip
 * shader on the panel's layer. The mesh is made once in Start, placed 10 units behind the panel
 * under the same parent, and destroyed with the component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIPanelEffectClip : MonoBehaviour {

	// 特效遮罩的Go
	GameObject			m_goClipPanel;
	Mesh				m_clipMesh;
	Material			m_clipMat;

	void Start () {
		CreateClipPlane();
	}

	void OnDestroy()
	{
		if (m_goClipPanel != null)
			UnityEngine.Object.DestroyObject(m_goClipPanel);
		if (m_clipMesh != null)
			UnityEngine.Object.Destroy(m_clipMesh);
		if (m_clipMat != null)
			UnityEngine.Object.Destroy(m_clipMat);
	}

	// 给特效创建个遮罩
	void CreateClipPlane()
	{
		UIPanel panel = GetComponent<UIPanel>();
		// Only soft-clipped panels get a mask. Otherwise nothing is created and OnDestroy does
		// nothing.
		if (panel == null || panel.clipping != UIDrawCall.Clipping.SoftClip)
			return;

		// Vertices 0 to 3 are the outer square, and 4 to 7 are the panel corners in matching
		// order.
		Vector3[] vertices = new Vector3[8];
		vertices[0].x = -3000.0f;
		vertices[0].y = -3000.0f;
		vertices[0].z = 0.0f;
		vertices[1].x = -3000.0f;
		vertices[1].y = 3000.0f;
		vertices[1].z = 0.0f;
		vertices[2].x = 3000.0f;
		vertices[2].y = 3000.0f;
		vertices[1].z = 0.0f;
		vertices[3].x = 3000.0f;
		vertices[3].y = -3000.0f;
		vertices[1].z = 0.0f;

		vertices[4].x = panel.localCorners[0].x;
		vertices[4].y = panel.localCorners[0].y;
		vertices[4].z = 0.0f;

		vertices[5].x = panel.localCorners[1].x;
		vertices[5].y = panel.localCorners[1].y;
		vertices[5].z = 0.0f;

		vertices[6].x = panel.localCorners[2].x;
		vertices[6].y = panel.localCorners[2].y;
		vertices[6].z = 0.0f;

		vertices[7].x = panel.localCorners[3].x;
		vertices[7].y = panel.localCorners[3].y;
		vertices[7].z = 0.0f;

		m_goClipPanel = new GameObject("Clip Panel");

		MeshRenderer meshRenderer = m_goClipPanel.AddComponent<MeshRenderer>();
		MeshFilter meshFilter = m_goClipPanel.AddComponent<MeshFilter>();
		m_clipMesh = meshFilter.mesh;
		meshFilter.mesh.vertices = vertices;
		// Eight triangles join each outer edge to the inner edge beside it, leaving the panel
		// rectangle open.
		meshFilter.mesh.triangles = new int[24] { 0, 1, 5, 1, 2, 5, 5, 2, 6, 2, 3, 6, 6, 3, 7, 3, 0, 7, 7, 0, 4, 0, 5, 4 };

		m_goClipPanel.transform.parent = transform.parent;
		// The panel's corners are local to the panel, so the mesh is placed at the panel's local
		// position, offset by 10 in z.
		m_goClipPanel.transform.localPosition = transform.localPosition + new Vector3(0f , 0f , 10f);
		m_goClipPanel.transform.localScale = Vector3.one;

		Material testMat = new Material(Shader.Find("GameUI/UIEffectClip"));
		meshRenderer.material = testMat;
		m_clipMat = testMat;

		// 设置到窗口的Layer
		NGUITools.SetLayer(m_goClipPanel, this.gameObject.layer);
	}
}
