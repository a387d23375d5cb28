/*
 * Swaps prop materials when a collider enters or leaves this trigger, so scenery that blocks the
 * view can be drawn with an alpha shader. On entry, the hit object, or the TriggerObject named by
 * its SceneTransparentOcclusion, has every SceneTransparentOcclusion below it recorded with its
 * renderer's shared material. Each settable occlusion then gets an alpha material, built once per
 * original material and cached. On exit, each occlusion is given back its recorded material. Both
 * dictionaries live as long as the component, and the static list is a scratch buffer refilled by
 * every GetComponentsInChildren call.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 场景transparent_occlusion
/// </summary>
public class SceneAlphaBuilderTrigger : MonoBehaviour
{
	private const string ALPHA_SHADER_DEFINE_NAME = "Legacy Shaders/Diffuse Alpha";
	private const string ALPHA_SHADER_FILE_NAME = "Normal-Diffuse-Alpha";
	private const string MAT_COLOR_PROPERTY_NAME = "_Color";
	private const string MAT_TEXTURE_PROPERTY_NAME = "_MainTex";
	private const float OCCLUSION_MAT_ALPHA = 1f;
	
	/// <summary>
	/// Original shared material for each occlusion object, filled only by CacheNewOcclusions; the
	/// first recorded value is kept.
	/// </summary>
	private Dictionary<GameObject, Material> m_dicItemOldMat = new Dictionary<GameObject, Material>();
	/// <summary>
	/// One alpha material per distinct original material, so occlusions that share a material also
	/// share its replacement.
	/// </summary>
	private Dictionary<Material, Material> m_dicOldMatAlphaMat = new Dictionary<Material, Material>();
	/// <summary>
	/// Static buffer shared by all instances; CacheNewOcclusions and SetOcclusionsAlpha both refill
	/// it, so its contents hold only right after a fill.
	/// </summary>
	private static List<SceneTransparentOcclusion> arrOccsList = new List<SceneTransparentOcclusion>();

#region MonoBehaviour Proc
	private void Start()
	{
		Debug.Log("SceneAlphaBuilderTrigger Satrt !!");
	}

	private void Update()
	{

	}

	private void OnTriggerEnter(Collider other)
	{
		SetOcclusionsAlpha(other.gameObject);
	}

	private void OnTriggerExit(Collider other)
	{
		ResetOcclusionsMat(other.gameObject);
	}

	public void Clear()
	{
	}
#endregion

	private void ResetOcclusionsMat(GameObject go)
	{
		if(go == null)
		{
			return ;
		}
		// An occlusion can point to another root through TriggerObject, so touching one piece
		// switches the whole group under that root.
		var triggerOcc = go.GetComponent<SceneTransparentOcclusion>();
		if(triggerOcc != null)
		{
			go = triggerOcc.TriggerObject;
		}
		if(go == null)
		{
			return;
		}

		SceneTransparentOcclusion[] occs = go.transform.GetComponentsInChildren<SceneTransparentOcclusion>();
		for(var i = 0; i < occs.Length; i++)
		{
			var occ = occs[i];
			// Objects that were never recorded yield null here, and that null is passed to SetMat
			// as it is.
			var mat = this.GetOcclusionOriginalMat(occ.gameObject);
			occ.SetMat(mat);
		}
	}

	private Material GetOcclusionOriginalMat(GameObject go)
	{
		if(!this.m_dicItemOldMat.TryGetValue(go, out var originalMat))
		{
			return null;
		}
		return originalMat;
	}

	private void SetOcclusionsAlpha(GameObject go)
	{
		if(go == null)
		{
			return ;
		}
		var triggerOcc = go.GetComponent<SceneTransparentOcclusion>();
		if(triggerOcc != null)
		{
			go = triggerOcc.TriggerObject;
		}
		if(go == null)
		{
			return;
		}

		// Must run before the loop below, because GetOcclusionAlphaMat returns null for any object
		// that has not been recorded yet.
		this.CacheNewOcclusions(go);

		go.transform.GetComponentsInChildren<SceneTransparentOcclusion>(arrOccsList);
		var occsCount = arrOccsList.Count;
		for(int i=0;i<occsCount;i++)
		{
			var occ = arrOccsList[i];
			// Occlusions whose CanBeSet is false keep their current material.
			if(!occ.CanBeSet)
			{
				continue;
			}
			var mat = this.GetOcclusionAlphaMat(occ.gameObject);
			if(mat == null)
			{
				continue;
			}
			occ.SetMat(mat);
		}
	}

	private Material GetOcclusionAlphaMat(GameObject go)
	{
		if(!this.m_dicItemOldMat.TryGetValue(go, out var originalMat))
		{
			return null;
		}
		if(!this.m_dicOldMatAlphaMat.TryGetValue(originalMat, out var result))
		{
			// Built lazily on first use. Render queue 3000 is where Unity's Transparent queue
			// starts. Colour and main texture are copied from the original, with alpha forced to
			// OCCLUSION_MAT_ALPHA.
			result = new Material(ShaderManager.instance.LoadShader(ALPHA_SHADER_DEFINE_NAME, ALPHA_SHADER_FILE_NAME));
			result.hideFlags = originalMat.hideFlags;
			result.renderQueue = 3000;
			var cl = originalMat.GetColor(MAT_COLOR_PROPERTY_NAME);
			var tex = originalMat.GetTexture(MAT_TEXTURE_PROPERTY_NAME);
			cl.a = OCCLUSION_MAT_ALPHA;//透明度1f;
			result.SetColor(MAT_COLOR_PROPERTY_NAME, cl);
			result.SetTexture(MAT_TEXTURE_PROPERTY_NAME, tex);

			this.m_dicOldMatAlphaMat.Add(originalMat, result);
		}
		// Set on every request, cache hits included, so a shared cached material carries the time
		// since level load of the most recent entry.
		result.SetFloat("_CutTime", Time.timeSinceLevelLoad);
		return result;
	}

	private void CacheNewOcclusions(GameObject go)
	{
		if(go == null)
		{
			return;
		}
		go.transform.GetComponentsInChildren<SceneTransparentOcclusion>(arrOccsList);
		var occsCount = arrOccsList.Count;
		for(int i=0;i<occsCount;i++)
		{
			var occItem = arrOccsList[i];
			var occGO = occItem.gameObject;
			// Already-recorded objects are skipped, so the first material recorded for an object
			// is never overwritten.
			if(this.m_dicItemOldMat.ContainsKey(occGO))
			{
				continue;
			}
			// Objects without a MeshRenderer are never recorded, so they get no alpha material and
			// are reset with null.
			var mr = occGO.GetComponent<MeshRenderer>();
			if(mr == null)
			{
				continue;
			}
			this.m_dicItemOldMat.Add(occGO, mr.sharedMaterial);
		}
	}
}
