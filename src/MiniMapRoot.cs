/*
 * Holds the minimap's world rectangle on the XZ plane as two corner vectors. It exposes
 * edge-midpoint and corner handles that an editor can drag, and can refit the rectangle to the
 * baked NavMesh. The component runs in edit mode and publishes itself through a static Instance.
 * It keeps itself enabled and at the world origin.
 */
using UnityEngine;
using UnityEngine.AI;
[ExecuteInEditMode]
public class MiniMapRoot : MonoBehaviour
{
    public static MiniMapRoot Instance;
    void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        Instance = null;
    }

    /// <summary>
    /// Also reassigns Instance on every inspector change, so it points at the last validated
    /// component.
    /// </summary>
    void OnValidate()
    {
        Instance = this;
    }

    public Color RectColor = Color.green;
    public Vector3 MinWorldBound = new Vector3(0, 0, 0);
    public Vector3 MaxWorldBound = new Vector3(100, 0, 100);
    bool AutoSetBounds = true;
	/// <summary>
	/// Each edge handle sits at the midpoint of its edge at y 0, and its setter moves only that
	/// edge, clamped so that min never passes max: with bounds 0 to 100, setting LeftHandle to x
	/// 150 leaves MinWorldBound.x at 100.
	/// </summary>
	public Vector3 LeftHandle
	{
		get
		{
			return new Vector3(MinWorldBound.x, 0, (MinWorldBound.z + MaxWorldBound.z) * 0.5f);
		}
		set
		{
			MinWorldBound.x = value.x;
			if (MinWorldBound.x > MaxWorldBound.x)
			{
				MinWorldBound.x = MaxWorldBound.x;
			}
		}
	}

	public Vector3 RightHandle
	{
		get
		{
			return new Vector3(MaxWorldBound.x, 0, (MinWorldBound.z + MaxWorldBound.z) * 0.5f);
		}
		set
		{
			MaxWorldBound.x = value.x;
			if (MaxWorldBound.x < MinWorldBound.x)
			{
				MaxWorldBound.x = MinWorldBound.x;
			}
		}
	}

	public Vector3 TopHandle
	{
		get
		{
			return new Vector3((MinWorldBound.x + MaxWorldBound.x) * 0.5f, 0, MaxWorldBound.z);
		}
		set
		{
			MaxWorldBound.z = value.z;
			if (MaxWorldBound.z < MinWorldBound.z)
			{
				MaxWorldBound.z = MinWorldBound.z;
			}
		}
	}

	public Vector3 BottomHandle
	{
		get
		{
			return new Vector3((MinWorldBound.x + MaxWorldBound.x) * 0.5f, 0, MinWorldBound.z);
		}
		set
		{
			MinWorldBound.z = value.z;
			if (MinWorldBound.z > MaxWorldBound.z)
			{
				MinWorldBound.z = MaxWorldBound.z;
			}
		}
	}

	/// <summary>
	/// Corner handles are read-only; only the edge setters change the bounds.
	/// </summary>
	public Vector3 LeftTopHandle
	{
		get
		{
			return new Vector3(MinWorldBound.x, 0, MaxWorldBound.z);
		}
	}

	public Vector3 RightTopHandle
	{
		get
		{
			return MaxWorldBound;
		}
	}

	public Vector3 LeftBottomHandle
	{
		get
		{
			return MinWorldBound;
		}
	}

	public Vector3 RightBottomHandle
	{
		get
		{
			return new Vector3(MaxWorldBound.x, 0, MinWorldBound.z);
		}
	}

    void Update()
    {
        transform.position = Vector3.zero;
    }

    void OnDisable()
    {
        // Re-enabling here keeps Update running, so the root cannot stay disabled.
        enabled = true;
    }

    /// <summary>
    /// Fits the bounds to the XZ extent of the NavMesh triangulation plus a one-unit margin. While
    /// AutoSetBounds is true every side is replaced; otherwise a side only grows. With no NavMesh
    /// vertices the extremes stay at their float sentinels.
    /// </summary>
    public void CheckBounds()
    {
        var shape = NavMesh.CalculateTriangulation();
        Vector3[] vertices = shape.vertices;
        float minx = float.MaxValue, minz = float.MaxValue, maxx = float.MinValue, maxz = float.MinValue;
        for (int i = 0; i < vertices.Length; i++)
        {
            var v = vertices[i];
            if (v.x < minx)
            {
                minx = v.x;
            }
            if (v.z < minz)
            {
                minz = v.z;
            }
            if (v.x > maxx)
            {
                maxx = v.x;
            }
            if (v.z > maxz)
            {
                maxz = v.z;
            }
        }
        if (MinWorldBound.x > minx|| AutoSetBounds)
        {
            MinWorldBound.x = minx-1;
        }
        if (MinWorldBound.z > minz|| AutoSetBounds)
        {
            MinWorldBound.z = minz-1;
        }
        if (MaxWorldBound.x < maxx|| AutoSetBounds)
        {
            MaxWorldBound.x = maxx + 1;
        }
        if (MaxWorldBound.z < maxz|| AutoSetBounds)
        {
            MaxWorldBound.z = maxz + 1;
        }
    }


}
