/*
 * Shows a texture fetched by URL on an NGUI UITexture, adding that component when it is absent.
 * Awake prepares the texture and Start loads loadPath when set. Load either completes at once from
 * the loader's cache or waits for the loader's callback. HandlerComplete applies the texture,
 * optionally sizes it to its pixels, and then fires fnOnLoadComplete.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LoadUtil;

public class AutoLoadImage : MonoBehaviour {
    private string url;
    private bool isInit = false;
    private bool isDestroy = false;
    private UITexture uiTexture;
    public bool pixelPerfect = true;

    public string loadPath;

    public Action fnOnLoadComplete;

    // Use this for initialization
    void Awake()
    {
        Init();
    }
        
    void Start () {
        if (this.loadPath != null)
        {
            this.Load(loadPath);
        }
    }
    
    // Update is called once per frame
    void Update () {
	
	}

    public void Init()
    {
        // Init is public; the flag makes repeat calls do nothing, so only the first call looks up
        // or adds the UITexture.
        if (isInit)
        {
            return;
        }
        isInit = true;
        uiTexture = gameObject.GetComponent<UITexture>();
        if (uiTexture == null)
        {
            uiTexture = gameObject.AddComponent<UITexture>();
        }
    }

    public void Load(string url)
    {
        this.url = url;
        if (GameVars.loader.IsLoadedData(url))
        {
            HandlerComplete(url);
            return;
        }
        GameVars.loader.Load(new List<string>() { url }, () =>
        {
            this.HandlerComplete(url);
        });
    }

    private void HandlerComplete(string url)
    {
        // Drops callbacks from superseded or late loads. After Load("a") then Load("b"), the
        // callback for "a" sees url "b" and returns, so only the newest texture is shown.
        if (isDestroy || this.url != url)
        {
            return;
        }
        uiTexture.mainTexture = GameVars.loader.GetData_Obj<Texture>(this.url);
        if (pixelPerfect)
        {
            uiTexture.MakePixelPerfect();
        }
        if (fnOnLoadComplete != null)
        {
            fnOnLoadComplete();
        }
    }

    public static AutoLoadImage Create(GameObject parent)
    {
        return NGUITools.AddChild(parent).AddComponent<AutoLoadImage>();
    }

    void OnDestroy()
    {
        // Marks the component dead so that a loader callback arriving after destruction exits
        // early.
        fnOnLoadComplete = null;
        isDestroy = true;
    }
}
