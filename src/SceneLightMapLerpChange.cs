/*
 * Fades the scene's first lightmap to another texture over lerpTime seconds. StartLerp records the
 * current lightmap and loads the target asynchronously. LightMapChange then allocates float render
 * targets and starts the fade. Each frame a blend shader mixes the two maps into a texture
 * installed as the sole lightmap. At the end the loaded map is installed, the finish callback runs
 * once, and the material is destroyed. InversionStart swaps the two maps to fade back.
 */
using System;
using UnityEngine;

public class SceneLightMapLerpChange : MonoBehaviour
{
	public Material material;

	private Texture2D backLightMap;

	private Texture2D renderLightMap;

	private Texture2D loadLightMap;

	private RenderTexture currRT;

	private bool isWorking;

	private float endTime;

	private Action _fnFinish;

	public float lerpTime = 10f;

	public string lightMapName = "light_test_black";

	private void Start()
	{
	}

	private void Update()
	{
		if (isWorking)
		{
			RenderCurrLightMap();
		}
	}

	[ContextMenu("Start")]
	public void TestStatr()
	{
		backLightMap = LightmapSettings.lightmaps[0].lightmapColor;
		if (backLightMap != null)
		{
			LightmapData[] lightmaps = new LightmapData[1]
			{
				new LightmapData()
			};
			lightmaps[0].lightmapColor = backLightMap;
			LightmapSettings.lightmaps = lightmaps;
		}
		string lightMapUrl = UrlManager.GetLightMapUrl(lightMapName);
		GameVars.loader.Load(lightMapUrl, delegate
		{
			loadLightMap = GameVars.loader.GetData_Obj<Texture2D>(lightMapUrl);
			LightMapChange();
		});
	}

	public void StartLerp(string url, Action fnFinish)
	{
		lightMapName = url;
		_fnFinish = fnFinish;
		// Only slot 0 is read, and the lightmap array is reduced to that single entry before the
		// fade starts.
		backLightMap = LightmapSettings.lightmaps[0].lightmapColor;
		if (backLightMap != null)
		{
			LightmapData[] lightmaps = new LightmapData[1]
			{
				new LightmapData()
			};
			lightmaps[0].lightmapColor = backLightMap;
			LightmapSettings.lightmaps = lightmaps;
		}
		string lightMapUrl = UrlManager.GetLightMapUrl(lightMapName);
		GameVars.loader.Load(lightMapUrl, delegate
		{
			loadLightMap = GameVars.loader.GetData_Obj<Texture2D>(lightMapUrl);
			LightMapChange();
		});
	}

	[ContextMenu("InversionStart")]
	public void InversionStart(Action fnFinish)
	{
		_fnFinish = fnFinish;
		Texture2D oldLoadLightMap = loadLightMap;
		loadLightMap = backLightMap;
		backLightMap = oldLoadLightMap;
		if (backLightMap != null)
		{
			LightmapData[] lightmaps = new LightmapData[1]
			{
				new LightmapData()
			};
			lightmaps[0].lightmapColor = backLightMap;
			LightmapSettings.lightmaps = lightmaps;
		}
		LightMapChange();
	}

	public void LightMapChange()
	{
		if (renderLightMap != null && renderLightMap != backLightMap)
		{
			UnityEngine.Object.Destroy(renderLightMap);
		}
		renderLightMap = new Texture2D(backLightMap.width, backLightMap.height, TextureFormat.RGBAFloat, mipChain: true, linear: true);
		endTime = Time.realtimeSinceStartup + lerpTime;
		if (currRT != null)
		{
			currRT.Release();
			UnityEngine.Object.Destroy(currRT);
		}
		currRT = new RenderTexture(backLightMap.width, backLightMap.height, 24, RenderTextureFormat.ARGBFloat, RenderTextureReadWrite.Linear);
		currRT.useMipMap = true;
		isWorking = true;
		RenderCurrLightMap();
	}

	private void RenderCurrLightMap()
	{
		// Converts remaining time into blend progress. For example, with lerpTime 10 and 3 seconds
		// left, progress is 1 − 0.3 = 0.7.
		float lerpValue = endTime - Time.realtimeSinceStartup;
		if (lerpValue > 0f)
		{
			lerpValue = 1f - lerpValue / lerpTime;
			if (material == null)
			{
				// The material is created lazily and binds the destination map once. It is
				// destroyed at the end so the next run binds the new target.
				Shader shader = ShaderManager.instance.LoadShader("Game/BlendLightMapLerp", "BlendLightMapLerp");
				material = new Material(shader);
				material.SetTexture("_DestTex", loadLightMap);
			}
			material.SetFloat("_LerpValue", lerpValue);
			Graphics.Blit(backLightMap, currRT, material);
			Graphics.CopyTexture(currRT, renderLightMap);
			renderLightMap.name = "scene1_render_lightmap";
			LightmapData[] lightmaps = new LightmapData[1]
			{
				new LightmapData()
			};
			lightmaps[0].lightmapColor = renderLightMap;
			LightmapSettings.lightmaps = lightmaps;
		}
		else
		{
			EndChangeLightMap();
		}
	}

	public void EndChangeLightMap()
	{
		// The isWorking guard makes repeated calls harmless and ensures the callback fires once.
		if (isWorking)
		{
			LightmapData[] lightmaps = new LightmapData[1]
			{
				new LightmapData()
			};
			lightmaps[0].lightmapColor = loadLightMap;
			LightmapSettings.lightmaps = lightmaps;
			isWorking = false;
			Action fnFinish = _fnFinish;
			_fnFinish = null;
			if (material != null)
			{
				UnityEngine.Object.DestroyImmediate(material);
				material = null;
			}
			if (fnFinish != null)
			{
				fnFinish();
			}
		}
	}
}
