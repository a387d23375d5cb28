/*
 * Gathers shader-side names and values: keyword strings, fixed hide colors, and a lazily created
 * ShaderManager. ShaderManager converts shader property names to integer ids once and loads
 * shaders from a common asset bundle. ReadyShaders must fetch that bundle before LoadShader runs,
 * because LoadShader reads from it directly.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShaderFeature
{
    public const string N_UN_USE_MIP = "N_UN_USE_MIP";
    public const string N_USE_CUT_Y = "N_USE_CUT_Y";
}

public class ShaderInvisibleColor
{
	/// <summary>
	/// All three are white; OUT_HIDE_COLOR is opaque, and the self and other hide colors have alpha
	/// 0.5.
	/// </summary>
	public static readonly Color OUT_HIDE_COLOR = new Color(1f,1f,1f,1f);
	public static readonly Color SELF_HIDE_COLOR = new Color(1f,1f,1f,0.5f);
	public static readonly Color OTHER_HIDE_COLOR =new Color(1f,1f,1f,0.5f); 
}

public class ShaderManager
{
    public int property_Color;
    public int property_OutlineColor;
    public int property_TintColor;
    public int property_Speed;
    public int property_UseMip;
    public int property_UseCutY;
    public int property_CutYStart;
    public int property_CutYEnd;
	public int property_ModelYOff;
	public int property_PanelH;

    public int property_GlossPower;
    public int property_UIWorldtoUIRoot;
    private static ShaderManager _instance;
	public static ShaderManager instance {
		get {
			if (_instance == null) {
				_instance = new ShaderManager ();
			}
			return _instance;
		}
	}

    /// <summary>
    /// Each name is hashed to its id once here, so callers pass ints to material setters instead of
    /// strings.
    /// </summary>
    public ShaderManager()
    {
        property_Color = Shader.PropertyToID("_Color");
        property_TintColor = Shader.PropertyToID("_TintColor");
        property_Speed = Shader.PropertyToID("_Speed");
        property_UseMip = Shader.PropertyToID("_N_USE_MIP");
        property_UseCutY = Shader.PropertyToID("_N_USE_CUT_Y");
        property_CutYStart = Shader.PropertyToID("_CutYStart");
        property_CutYEnd = Shader.PropertyToID("_CutYEnd");
        property_ModelYOff = Shader.PropertyToID("_ModelYOff");
        property_PanelH = Shader.PropertyToID("_PanelH");
        property_GlossPower = Shader.PropertyToID("_GlossPower");
        property_UIWorldtoUIRoot = Shader.PropertyToID("_UIWorldtoUIRoot");
        property_OutlineColor = Shader.PropertyToID("_OutlineColor");
    }

    public void Clear()
    {
        dicCache.Clear();
        bundle = null;
    }

    private Dictionary<string, Shader> dicCache = new Dictionary<string, Shader>();
    private AssetBundle bundle;

    public void ReadyShaders()
    {
        // Fetches only while no bundle is held, so repeat calls reuse it; after Clear, the next
        // call fetches it again.
        if (bundle == null)
        {
            var source = GameVars.loader.GetData_Obj("Shader/S_Common.unity3d");
            bundle = source as AssetBundle;
        }
    }

    public Shader LoadShader(string name,string filename = null)
    {
        // filename names the asset inside the bundle; when that asset is absent, the shader is
        // looked up by name through Shader.Find.
        var shader = filename != null ? bundle.LoadAsset<Shader>(filename) : null;
        if (shader == null)
        {
            shader = Shader.Find(name);
        }
        return shader;
    }
}
