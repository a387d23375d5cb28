/*
 * Builds a flat, vertex-coloured grid mesh in the local XY plane when the object starts and
 * assigns it to meshFilter. Start first clamps the grid resolution and fills a 12-entry byte table
 * used for the colours. CreateMesh then lays out the vertices row by row, adds two triangles for
 * each grid cell, and hands the arrays to a new Mesh.
 */
using UnityEngine;

public class WaterLakeMesh : MonoBehaviour
{

	private Vector3[] verts;

	private Vector3[] normals;

	private Vector2[] uvs;

	private Color32[] colors;

	private int[] indexs;

	private byte[] bytes = new byte[12];

	public Color defaultColor;

	public MeshFilter meshFilter;

	public int row_num = 2;//列数
	public int lin_num = 2;//行数

	public float size_x = 1.0F;//mesh的长宽
	public float size_y = 1.0F;

	// Use this for initialization
	void Start ()
	{
		// Each axis is clamped to 2..1000 points, so the (count - 1) divisors in CreateMesh are
		// never zero and the grid holds at most 1,000,000 vertices.
		if (row_num < 2)
		{
			row_num = 2;
		}
		if (lin_num < 2)
		{
			lin_num = 2;
		}
		if (row_num > 1000)
		{
			row_num = 1000;
		}
		if (lin_num > 1000)
		{
			lin_num = 1000;
		}
		// These twelve values are indexed by row and column modulo 12 to colour the vertices.
		bytes[0] = (byte)51;
		bytes[1] = (byte)238;
		bytes[2] = (byte)68;
		bytes[3] = (byte)221;
		bytes[4] = (byte)85;
		bytes[5] = (byte)204;
		bytes[6] = (byte)102;
		bytes[7] = (byte)221;
		bytes[8] = (byte)119;
		bytes[9] = (byte)187;
		bytes[10] = (byte)136;
		bytes[11] = (byte)170;
		CreateMesh();
	}

	// Update is called once per frame
	void Update ()
	{
	}
    // Unity创建Mesh
    void CreateMesh()
	{
		int vert_num = row_num * lin_num;//顶点数
		// There are six indices (two triangles) per cell; for example, row_num 3 and lin_num 2
		// give 2 cells and 12 indices.
		int index_num = ((row_num - 1) * (lin_num - 1)) * 2 * 3;
		verts = new Vector3[vert_num];
		normals = new Vector3[vert_num];
		uvs = new Vector2[vert_num];
		colors = new Color32[vert_num];
		indexs = new int[index_num];

		// Spacing between neighbouring points; for example, size_x 1 with row_num 3 gives 0.5, so
		// x runs 0, 0.5, 1.
		float xGap = size_x / (row_num - 1);//计算网格小方格边长
		float yGap = size_y / (lin_num - 1);
		float uvx = (1.0F) / (row_num - 1);
		// uv 的宽
		float uvy = (1.0F) / (lin_num - 1);
		// uv 的长

		for (int i = 0; i < lin_num; i++)
		{
			for (int j = 0; j < row_num; j++)
			{
				Vector3 vert = new Vector3(xGap * j, yGap * i, 0);
				// 当前顶点的坐标
				Vector3 normal = new Vector3(0, 0, 1);
				// 当前顶点的法线
				Vector2 uv = new Vector2((uvx * j), (uvy * i));
				// 这个顶点的uv坐标
				Debug.Log(uv);
				// Red and blue come from the row index and green from the column index, so the
				// pattern repeats every 12 rows and columns; alpha is always opaque.
				Color32 color = new Color32(bytes[i % 12], bytes[j % 12], bytes[i % 12], (byte)255);
				// Vertices are stored row-major at i * row_num + j, and the triangle loop relies
				// on this layout.
				verts[i * row_num + j] = vert;
				normals[i * row_num + j] = normal;
				uvs[i * row_num + j] = uv;
				colors[i * row_num + j] = color;
			}
		}

		//每一个小方块两个三角形，即6个顶点
		for (int i = 0; i < lin_num - 1; i++) //为了得到左下角下标，row，lin要比实际的少1
		{
			for (int j = 0; j < row_num - 1; j++)
			{
				//一行row_num 个点，一行之间的方格有row_num-1个
				//一个方格两个三角形
				int squareIndex = i * (row_num - 1) + j;
				// 方块的下标
				int vertsIndex = i * row_num + j;
				// 顶点的下标
				//三角形ADB 0 1 2
				indexs[squareIndex * 6] = (vertsIndex);
				// With the row-major layout, +1 is the right neighbour, +row_num the point above,
				// and +row_num+1 the diagonal; for row_num 3, the cell at vertex 0 gives triangles
				// (0,4,1) and (0,3,4).
				indexs[squareIndex * 6 + 1] = (vertsIndex + row_num + 1);
				indexs[squareIndex * 6 + 2] = (vertsIndex + 1);
				//三角形ACD 3 4 5
				indexs[squareIndex * 6 + 3] = (vertsIndex);
				indexs[squareIndex * 6 + 4] = (vertsIndex + row_num);
				indexs[squareIndex * 6 + 5] = (vertsIndex + row_num + 1);
			}
		}

		Mesh mesh = new Mesh();
		// The generated mesh is not saved with the scene.
		mesh.hideFlags = HideFlags.DontSave;
		if (vert_num > 65535)
		{
			mesh.indexFormat = UnityEngine.Rendering.IndexFormat.UInt32;
		}
		mesh.vertices = verts;
		// Vertices are assigned before triangles because Unity checks triangle indices against the
		// current vertex count.
		mesh.triangles = indexs;
		mesh.uv = uvs;
		mesh.normals = normals;
		mesh.colors32 = colors;
		meshFilter.mesh= mesh;
	}
	
}
