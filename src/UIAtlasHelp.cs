/*
 * Maps every sprite name to the NGUI atlas that contains it, across the icon atlases Atlas_Icon1
 * to Atlas_Icon99 in the UI/Common.unity3d bundle, and lazily loads the chat-emoji atlas. Each
 * atlas is tried first as a prefab with a UIAtlas component, then as an NGUIAtlas asset. The map
 * is built once, either synchronously by LoadAtlas on the first SetItemIcon or beforehand by
 * LoadAtlasCoroutine. When sprite names repeat across atlases, the atlas loaded later wins.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary> AtlasHelp </summary>
public static class UIAtlasHelp
{
    /// <summary>
    /// 所有图标的原子图集
    /// </summary>
    private static Dictionary<string, INGUIAtlas> m_dicIconAtlas;
    /// <summary>
    /// 聊天表情图集
    /// </summary>
    private static INGUIAtlas m_chatFaceAtlas;

    /// <summary>
    /// Loads the map if needed. An unknown name only logs an error and leaves the sprite untouched.
    /// </summary>
    public static void SetItemIcon(UISprite sprite, string iconName)
    {
        LoadAtlas();
        INGUIAtlas atlas;
        if (m_dicIconAtlas.TryGetValue(iconName, out atlas))
        {
            sprite.atlas = atlas;
            sprite.spriteName = iconName;
        }
        else
        {
            Debug.LogError(string.Format("Icon图标不存在（找策划）：{0}", iconName));
        }
    }

    public static IEnumerator LoadAtlasCoroutine()
    {
        // The map is created before loading starts, so a SetItemIcon call while the coroutine runs
        // sees a partial map and does not load synchronously.
        if (m_dicIconAtlas == null)
        {
            m_dicIconAtlas = new Dictionary<string, INGUIAtlas>();
            AssetBundle ab = GameVars.loader.GetData_Obj("UI/Common.unity3d") as AssetBundle;
            for (int atlasIdx = 1; atlasIdx < 100; atlasIdx++)
            {
                string path = string.Format("Atlas_Icon{0}.prefab", atlasIdx);
                DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path);
                var request = ab.LoadAssetAsync(path);
                yield return request;
                var loadedObj = request.asset as GameObject;
                DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path + ":loadedObj");

                INGUIAtlas atlas = null;
                //预制体找不到，尝试非预制体 NGUIAtlas的
                if (loadedObj == null)
                {
                    path = string.Format("Atlas_Icon{0}.asset", atlasIdx);
                    var requestAssets = ab.LoadAssetAsync<NGUIAtlas>(path);
                    yield return requestAssets;
                    atlas = requestAssets.asset as NGUIAtlas;
                    DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path + ":loadedAsset");
                }
                else
                {
                    atlas = loadedObj.GetComponent<UIAtlas>();
                }
                // Stops at the first index that has neither a prefab nor an asset, so atlases must
                // be numbered without gaps. LoadAtlas instead tries all 99.
                if (atlas == null) break;
                List<UISpriteData> iconList = atlas.spriteList;
                for (int i = 0; i < iconList.Count; i++)
                {
                    UISpriteData iconData = iconList[i];
                    m_dicIconAtlas[iconData.name] = atlas;
                }
                DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path + ":end");
                // Yields a frame after each atlas to spread the work across frames.
                yield return null;
            }

        }
    }


    public static void LoadAtlas()
    {
        if (m_dicIconAtlas == null)
        {
            m_dicIconAtlas = new Dictionary<string, INGUIAtlas>();
            // Unlike the coroutine, this loop skips a missing index and continues up to 99.
            for (int atlasIdx = 1; atlasIdx < 100; atlasIdx++)
            {
                string path = string.Format("Atlas_Icon{0}.prefab", atlasIdx);
                DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path);
                GameObject loadedObj = AssetsManager.LoadPrefab("UI/Common.unity3d", path);
                DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path + ":loadedObj");

                INGUIAtlas atlas = null;
                //预制体找不到，尝试非预制体 NGUIAtlas的
                if (loadedObj == null)
                {
                    path = string.Format("Atlas_Icon{0}.asset", atlasIdx);
                    atlas = AssetsManager.LoadtFromBundle<NGUIAtlas>("UI/Common.unity3d", path);
                    DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path + ":loadedAsset");
                }
                else
                {
                    atlas = loadedObj.GetComponent<UIAtlas>();
                }
                if (atlas != null)
                {
                    List<UISpriteData> iconList = atlas.spriteList;
                    for (int i = 0; i < iconList.Count; i++)
                    {
                        UISpriteData iconData = iconList[i];
                        m_dicIconAtlas[iconData.name] = atlas;
                    }
                    DebugTimeStep.AddStep("river StartUpCommand Execute InitModules UIAtlasHelp:" + path + ":end");
                }
            }

        }
    }

    public static INGUIAtlas chatFaceAtlas
    {
        get
        {
            // Cached after the first successful load. If both the prefab and the asset are
            // missing, the result stays null and the next access tries again.
            if (m_chatFaceAtlas != null) return m_chatFaceAtlas;
            GameObject loadedObj = AssetsManager.LoadPrefab("UI/Common.unity3d", "ChatFaceAtlas.prefab");
            if (loadedObj == null)
            {
                m_chatFaceAtlas = AssetsManager.LoadtFromBundle<NGUIAtlas>("UI/Common.unity3d", "ChatFaceAtlas.asset");
            }
            else
            {
                m_chatFaceAtlas = loadedObj.GetComponent<UIAtlas>();
            }
            return m_chatFaceAtlas;
        }
    }
}
