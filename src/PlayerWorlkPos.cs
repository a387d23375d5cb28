/*
 * Feeds walk positions to ground meshes so their shared material can draw ripples where the player
 * steps. Each instance registers itself by instance ID in a static dictionary at Start and leaves
 * it on destroy. OnExecureWorlk sends one world position to all of them. An instance keeps the
 * position only if it falls inside its mesh's world XZ bounds; it stores the position with an
 * expiry time in a small ring of slots and uploads the whole ring as _EffectParams.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerWorlkPos : MonoBehaviour
{
    public static Dictionary<int, PlayerWorlkPos> worlkPoses = new Dictionary<int, PlayerWorlkPos>();
    private const int EFFECT_COUNT = 4;
    /// <summary>
    /// Minimum seconds before the next step moves on to a new slot.
    /// </summary>
    public float perDisT = 0.15f;
    public float effectTime = 1.5f;
    public int maxIndex = EFFECT_COUNT;

    public static bool isActive
    {
        get { return worlkPoses.Count >= 0; }
    }
    public static void OnExecureWorlk(Vector3 worldPos)
    {
        if (!isActive)
        {
            return;
        }
        Dictionary<int, PlayerWorlkPos>.Enumerator iter = worlkPoses.GetEnumerator();
        while (iter.MoveNext())
        {
            iter.Current.Value.OnExecure(worldPos);
        }
    }

    public static void OnRegister(PlayerWorlkPos worlkPos)
    {
        if (!worlkPoses.ContainsKey(worlkPos.GetInstanceID()))
        {
            worlkPoses.Add(worlkPos.GetInstanceID(), worlkPos);
        }
    }

    public static void OnRemove(PlayerWorlkPos worlkPos)
    {
        if (worlkPoses.ContainsKey(worlkPos.GetInstanceID()))
        {
            worlkPoses.Remove(worlkPos.GetInstanceID());
        }
    }


    private Material material;
    private int index;
    private float lastExeT;
    // Use this for initialization
    void Start()
    {
        OnRegister(this);
        if (material == null)
        {
            MeshRenderer meshRenderer = this.GetComponent<MeshRenderer>();
            if (meshRenderer != null)
            {
                material = meshRenderer.sharedMaterial;
            }
        }
        // Bounds are taken once here, so later moves of the object are not reflected in them.
        CalcRect();
        m_isInit = true;
        lastExeT = 0;
    }
    void CalcRect()
    {
        MeshFilter mf = this.GetComponent<MeshFilter>();
        Mesh mesh = mf.sharedMesh;
        // Packs min x, min z, max x and max z into x, y, z and w, starting from opposite extremes
        // so the first vertex sets all four. The resulting Rect lies in the XZ plane, with its y
        // axis carrying world z.
        Vector4 rect = Vector4.zero;
        rect.x = float.MaxValue;
        rect.y = float.MaxValue;
        rect.z = float.MinValue;
        rect.w = float.MinValue;
        Vector3[] vertices = mesh.vertices;
        for (int i = 0, max = vertices.Length; i < max; i++)
        {
            Vector3 vertex = vertices[i];
            Vector3 worldPos = this.transform.localToWorldMatrix.MultiplyPoint(vertex);
            if (worldPos.x < rect.x)
            {
                rect.x = worldPos.x;
            }
            if (worldPos.z < rect.y)
            {
                rect.y = worldPos.z;
            }
            if (worldPos.x > rect.z)
            {
                rect.z = worldPos.x;
            }
            if (worldPos.z > rect.w)
            {
                rect.w = worldPos.z;
            }
        }

        m_rect = new Rect(rect.x, rect.y, rect.z - rect.x, rect.w - rect.y);
    }

    // Update is called once per frame
    void Update()
    {

    }
    private Vector4[] _ControlParams;
    public Vector4[] ControlParams
    {
        get
        {
            if (_ControlParams == null)
            {
                // Length is fixed by maxIndex on first access.
                _ControlParams = new Vector4[maxIndex];
            }
            return _ControlParams;
        }
    }

    static Vector2 helpPos2 = Vector2.one;
    private Rect m_rect;
    private bool m_isInit;
    public void OnExecure(Vector3 worldPos)
    {
        if (!m_isInit)
        {
            return;
        }
        // The slot advances at most once per perDisT seconds, even for points outside the bounds,
        // and calls in between overwrite the same slot. With perDisT 0.15 and a call every frame
        // at 60 fps, about nine frames write one slot before moving on.
        if (Time.timeSinceLevelLoad - lastExeT > this.perDisT)
        {
            lastExeT = Time.timeSinceLevelLoad;
            index++;
            if (index >= maxIndex)
            {
                index = 0;
            }
        }
        helpPos2.x = worldPos.x;
        helpPos2.y = worldPos.z;
        if (!m_rect.Contains(helpPos2))
        {
            return;
        }
        ControlParams[index].x = worldPos.x;
        ControlParams[index].y = worldPos.z;
        // z holds the time the ripple ends, effectTime seconds from now; x and y hold the world x
        // and z.
        ControlParams[index].z = Time.timeSinceLevelLoad + effectTime;
        // The shared material receives the array, so every renderer using it sees the same
        // ripples.
        material.SetVectorArray("_EffectParams", ControlParams);

    }

    private void OnDestroy()
    {
        OnRemove(this);
    }
}
