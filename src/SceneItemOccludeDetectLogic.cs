/*
 * Every fifth update, a ray is cast from the main camera along its view direction, limited by the
 * hero's distance. The first SceneTransparentOcclusion it hits, and every such component under it,
 * is switched to an alpha-shader material. The previously faded object is restored when the hit
 * changes or nothing is hit. Original materials are recorded per object in m_dicItemOldMat before
 * any swap, and one alpha material is built lazily per original and reused.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
///     丛林遮挡检测
/// </summary>
public class SceneItemOccludeDetectLogic : SceneLogicPart
{
    /// <summary>
    /// Update counter. When it reaches OCCLUDE_DETECT_RATE a detection runs and the counter
    /// restarts at 0, so after the first run a ray is cast once every 5 updates.
    /// </summary>
    private int m_detectRate;

    /// <summary>
    /// The occlusion component currently in its alpha state, or null. It is the only one restored
    /// on the next change.
    /// </summary>
    private SceneTransparentOcclusion m_lastOcclusion = null;

    private Camera m_mainCamera = null;

    /// <summary>
    ///     遮挡射线检测间隔
    /// </summary>
    private const int OCCLUDE_DETECT_RATE = 5;

    private const int OCCLUSION_LAYER = 1 << 16;

    private const int RAY_MIN_THAN_DIST = 5;

    private const int SEC_RAY_MORE_LENGTH = 15;

    private const float OCCLUSION_MAT_ALPHA = 1f;

    private const string ALPHA_SHADER_DEFINE_NAME = "Legacy Shaders/Diffuse Alpha";
    private const string ALPHA_SHADER_FILE_NAME = "Normal-Diffuse-Alpha";

    private const string MAT_COLOR_PROPERTY_NAME = "_Color";
    private const string MAT_TEXTURE_PROPERTY_NAME = "_MainTex";

    /// <summary>
    /// Static scratch buffer shared by all instances; the list overload of GetComponentsInChildren
    /// replaces its contents on each call.
    /// </summary>
    private static List<SceneTransparentOcclusion> arrOccsList = new List<SceneTransparentOcclusion>();

    /// <summary>
    /// Each object's original shared material, added only when absent, so restoring always returns
    /// the material seen before the first swap.
    /// </summary>
    private Dictionary<GameObject, Material> m_dicItemOldMat = new Dictionary<GameObject, Material>();

    private Dictionary<Material, Material> m_dicOldMatAlphaMat = new Dictionary<Material, Material>();

    public override void Update()
    {
        if (m_mainCamera == null)
        {
            m_mainCamera = GameVars.mainCamera;
            if (m_mainCamera == null)
            {
                return;
            }
        }

        // 统一进行检测
        var isNeedDo = false;
        if (m_detectRate >= OCCLUDE_DETECT_RATE)
        {
            isNeedDo = true;
            m_detectRate = 0;
        }

        // Without a hero the counter is not advanced; a detection that was due is dropped, and
        // counting restarts from 0.
        if (MainCityModule.GetHero() == null)
        {
            return;
        }

        if (isNeedDo)
        {
            OccludeDetect();
        }

        m_detectRate++;
    }

    public override void Clear()
    {
        base.Clear();

        m_dicItemOldMat.Clear();
        foreach (var alphaMat in m_dicOldMatAlphaMat.Values)
        {
            Object.Destroy(alphaMat);
        }
        m_dicOldMatAlphaMat.Clear();
    }

    /// <summary>
    ///     检测遮挡
    /// </summary>
    private void OccludeDetect()
    {
        var rayStart = m_mainCamera.transform.position;
        var hero = MainCityModule.GetHero();

        // Example: a camera 20 units from the hero gives a 15-unit ray along the camera's forward
        // axis, not toward the hero.
        var rayLengh = Vector3.Distance(m_mainCamera.transform.position, hero.transform.position) - RAY_MIN_THAN_DIST;

        var moreLength = 0;
        RaycastHit hit;
        // Only if the first ray misses is a second ray cast from 15 units behind the camera, 15
        // units longer, so it ends at the same point. Its result overwrites hit.
        if (!Physics.Raycast(m_mainCamera.transform.position, m_mainCamera.transform.forward, out hit, rayLengh, OCCLUSION_LAYER))
        {
            var forward = m_mainCamera.transform.forward;
            rayStart += forward * -SEC_RAY_MORE_LENGTH;
            moreLength = SEC_RAY_MORE_LENGTH;
            Physics.Raycast(rayStart, m_mainCamera.transform.forward, out hit, rayLengh + moreLength, OCCLUSION_LAYER);
        }

        if (hit.collider != null)
        {
            // Only the hit object itself is checked for the component; a layer-16 hit without it
            // restores the previous occlusion.
            var __occluded = hit.transform.GetComponent<SceneTransparentOcclusion>();
            //与之前的一致
            if (m_lastOcclusion != null && m_lastOcclusion == __occluded)
            {
                return;
            }

            //之前不是同一个空  现在就为空
            if (__occluded == null)
            {
                if (m_lastOcclusion != null)
                {
                    ResetOcclusionsMat(m_lastOcclusion.gameObject);
                    m_lastOcclusion = null;
                }
                return;
            }

            var occluded = __occluded.gameObject;

            // Must run before SetOcclusionsAlpha, which looks each object up in m_dicItemOldMat
            // and gets null for any object not recorded.
            CacheNewOcclusions(occluded);

            //Reset  and cache this occluded go
            if (m_lastOcclusion != null)
            {
                // The old object is restored before the new one is faded, so only one tree is in
                // its alpha state at a time.
                ResetOcclusionsMat(m_lastOcclusion.gameObject);
                m_lastOcclusion = null;
            }

            SetOcclusionsAlpha(__occluded.gameObject);
            m_lastOcclusion = __occluded;
        }
        else
        {
            if (m_lastOcclusion != null)
            {
                ResetOcclusionsMat(m_lastOcclusion.gameObject);
                m_lastOcclusion = null;
            }
        }
    }

    /// <summary>
    ///     还原更换材质
    /// </summary>
    private void ResetOcclusionsMat(GameObject go)
    {
        if (go == null)
        {
            return;
        }

        var occs = go.transform.GetComponentsInChildren<SceneTransparentOcclusion>();
        foreach (var occ in occs)
        {
            var mat = GetOcclusionOriginalMat(occ.gameObject);

            occ.SetMat(mat);
        }
    }

    /// <summary>
    ///     更换为透明材质
    /// </summary>
    private void SetOcclusionsAlpha(GameObject go)
    {
        if (go == null)
        {
            return;
        }

        go.transform.GetComponentsInChildren<SceneTransparentOcclusion>(arrOccsList);

        var count = arrOccsList.Count;
        for (var i = 0; i < count; i++)
        {
            var occ = arrOccsList[i];

            var mat = GetOcclusionAlphaMat(occ.gameObject);

            occ.SetMat(mat);
        }
    }

    private void CacheNewOcclusions(GameObject go)
    {
        if (go == null)
        {
            return;
        }

        // A child is recorded only if it has both a MeshRenderer and a BoxCollider; its
        // sharedMaterial is what gets stored.
        go.transform.GetComponentsInChildren<SceneTransparentOcclusion>(arrOccsList);

        var count = arrOccsList.Count;
        for (var i = 0; i < count; i++)
        {
            var __go = arrOccsList[i].gameObject;
            if (!m_dicItemOldMat.ContainsKey(__go))
            {
                var meshRenderer = __go.GetComponent<MeshRenderer>();
                if (meshRenderer == null)
                {
                    continue;
                }

                var col = __go.GetComponent<BoxCollider>();
                if (col == null)
                {
                    continue;
                }

                m_dicItemOldMat.Add(__go, meshRenderer.sharedMaterial);
            }
        }
    }

    /// <summary>
    ///     更换X光材质
    /// </summary>
    private Material GetOcclusionAlphaMat(GameObject go)
    {
        Material oldMat;
        if (!m_dicItemOldMat.TryGetValue(go, out oldMat))
        {
            return null;
        }

        Material alphaMate;

        if (!m_dicOldMatAlphaMat.TryGetValue(oldMat, out alphaMate))
        {
            // Built once per original material: the alpha shader, render queue 3000 (Unity's
            // transparent queue), and the original's _Color and _MainTex, with the colour's alpha
            // set to OCCLUSION_MAT_ALPHA.
            alphaMate = new Material(ShaderManager.instance.LoadShader(ALPHA_SHADER_DEFINE_NAME, ALPHA_SHADER_FILE_NAME));

            alphaMate.hideFlags = oldMat.hideFlags;
            alphaMate.renderQueue = 3000;

            var c = oldMat.GetColor(MAT_COLOR_PROPERTY_NAME);
            var t = oldMat.GetTexture(MAT_TEXTURE_PROPERTY_NAME);


            c.a = OCCLUSION_MAT_ALPHA;
            alphaMate.SetColor(MAT_COLOR_PROPERTY_NAME, c);
            alphaMate.SetTexture(MAT_TEXTURE_PROPERTY_NAME, t);
            m_dicOldMatAlphaMat.Add(oldMat, alphaMate);
        }

        // Stamped on every request, not only at creation, so the shared material carries the time
        // of its latest swap.
        alphaMate.SetFloat("_CutTime", Time.timeSinceLevelLoad);
        return alphaMate;
    }

    /// <summary>
    ///     更换回原材质
    /// </summary>
    private Material GetOcclusionOriginalMat(GameObject go)
    {
        Material oldMat;
        if (!m_dicItemOldMat.TryGetValue(go, out oldMat))
        {
            return null;
        }

        return oldMat;
    }
}
