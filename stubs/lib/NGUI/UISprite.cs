// Stands in for NGUI's sprites, textures and atlases (UIBasicSprite, UISprite, UITexture, UISpriteAnimation, UIAtlas, NGUIAtlas, UISpriteData).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds only a name and a rectangle, while NGUI's sprite data also has a border and padding, which
/// its sprites use for slicing and sizing.
/// </summary>
[System.Serializable]
public class UISpriteData
{
	public string name = "Sprite";
	public int x = 0;
	public int y = 0;
	public int width = 0;
	public int height = 0;
}

// The sprite list and material an atlas holds; UIAtlas (on a prefab) and NGUIAtlas (an asset) share it.
static class AtlasData
{
	static public UISpriteData GetSprite(List<UISpriteData> list, string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		for (int i = 0; i < list.Count; ++i) if (list[i] != null && list[i].name == name) return list[i];
		return null;
	}

	static public BetterList<string> GetListOfSprites(List<UISpriteData> list, string match)
	{
		BetterList<string> names = new BetterList<string>();
		foreach (UISpriteData s in list)
			if (s != null && !string.IsNullOrEmpty(s.name) && (string.IsNullOrEmpty(match) || s.name.ToLower().Contains(match.ToLower()))) names.Add(s.name);
		return names;
	}
}

public class UIAtlas : MonoBehaviour, INGUIAtlas
{
	[SerializeField] Material material;
	[SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();
	[SerializeField] float mPixelSize = 1f;
	[SerializeField] UIAtlas mReplacement;

	public Material spriteMaterial { get { return mReplacement != null ? mReplacement.spriteMaterial : material; } set { material = value; } }
	public List<UISpriteData> spriteList { get { return mReplacement != null ? mReplacement.spriteList : mSprites; } set { mSprites = value; } }
	public Texture texture { get { Material m = spriteMaterial; return m != null ? m.mainTexture : null; } }
	public float pixelSize { get { return mPixelSize; } set { mPixelSize = Mathf.Clamp(value, 0.25f, 4f); } }
	public bool premultipliedAlpha { get { Material m = spriteMaterial; return m != null && m.shader != null && m.shader.name.Contains("Premultiplied"); } }
	public INGUIAtlas replacement { get { return mReplacement; } set { mReplacement = value as UIAtlas; } }
	public UISpriteData GetSprite(string name) { return AtlasData.GetSprite(spriteList, name); }
	public BetterList<string> GetListOfSprites() { return AtlasData.GetListOfSprites(spriteList, null); }
	public BetterList<string> GetListOfSprites(string match) { return AtlasData.GetListOfSprites(spriteList, match); }
	public bool References(INGUIAtlas atlas) { return atlas != null && (atlas == (INGUIAtlas)this || (mReplacement != null && mReplacement.References(atlas))); }
	public void MarkAsChanged()
	{
		foreach (UISprite sp in Object.FindObjectsOfType<UISprite>()) if (sp.atlas != null && References(sp.atlas)) sp.MarkAsChanged();
	}
	public void SortAlphabetically() { mSprites.Sort((a, b) => string.CompareOrdinal(a.name, b.name)); }
}

public class NGUIAtlas : ScriptableObject, INGUIAtlas
{
	[SerializeField] Material material;
	[SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();
	[SerializeField] float mPixelSize = 1f;
	[SerializeField] Object mReplacement;

	INGUIAtlas rep { get { return mReplacement as INGUIAtlas; } }
	public Material spriteMaterial { get { return rep != null ? rep.spriteMaterial : material; } set { material = value; } }
	public List<UISpriteData> spriteList { get { return rep != null ? rep.spriteList : mSprites; } set { mSprites = value; } }
	public Texture texture { get { Material m = spriteMaterial; return m != null ? m.mainTexture : null; } }
	public float pixelSize { get { return mPixelSize; } set { mPixelSize = Mathf.Clamp(value, 0.25f, 4f); } }
	public bool premultipliedAlpha { get { Material m = spriteMaterial; return m != null && m.shader != null && m.shader.name.Contains("Premultiplied"); } }
	public INGUIAtlas replacement { get { return rep; } set { mReplacement = value as Object; } }
	public UISpriteData GetSprite(string name) { return AtlasData.GetSprite(spriteList, name); }
	public BetterList<string> GetListOfSprites() { return AtlasData.GetListOfSprites(spriteList, null); }
	public BetterList<string> GetListOfSprites(string match) { return AtlasData.GetListOfSprites(spriteList, match); }
	public bool References(INGUIAtlas atlas) { return atlas != null && (atlas == (INGUIAtlas)this || (rep != null && rep.References(atlas))); }
	public void MarkAsChanged()
	{
		foreach (UISprite sp in Object.FindObjectsOfType<UISprite>()) if (sp.atlas != null && References(sp.atlas)) sp.MarkAsChanged();
	}
	public void SortAlphabetically() { mSprites.Sort((a, b) => string.CompareOrdinal(a.name, b.name)); }
}

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }

	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] protected float mFillAmount = 1.0f;

	public virtual Type type { get { return mType; } set { if (mType != value) { mType = value; MarkAsChanged(); } } }

	public float fillAmount
	{
		get { return mFillAmount; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mFillAmount != val) { mFillAmount = val; mChanged = true; MarkAsChanged(); }
		}
	}

	// The rectangle filled with the shown part: Filled sprites cover fillAmount of their width.
	public override void OnFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		Vector4 v = drawingDimensions;
		if (mType == Type.Filled) v.z = v.x + (v.z - v.x) * mFillAmount;
		if (v.z <= v.x) return;
		verts.Add(new Vector3(v.x, v.y)); verts.Add(new Vector3(v.x, v.w)); verts.Add(new Vector3(v.z, v.w)); verts.Add(new Vector3(v.z, v.y));
		// Every type gets one quad with UVs from 0 to 1 here, and Filled only trims the right
		// edge, while NGUI builds sliced, tiled and radial geometry from the sprite's rectangle in
		// the atlas.
		uvs.Add(new Vector2(0f, 0f)); uvs.Add(new Vector2(0f, 1f)); uvs.Add(new Vector2(mFillAmount, 1f)); uvs.Add(new Vector2(mFillAmount, 0f));
		Color c = color;
		for (int i = 0; i < 4; ++i) cols.Add(c);
	}
}

public class UISprite : UIBasicSprite
{
	/// <summary>
	/// An NGUIAtlas given at run time is kept only in the unserialized field below, while NGUI
	/// stores either kind of atlas in one serialized field.
	/// </summary>
	[SerializeField] UIAtlas mAtlas;
	[SerializeField] string mSpriteName;

	INGUIAtlas mAnyAtlas;
	UISpriteData mSprite;

	public INGUIAtlas atlas
	{
		get { return mAnyAtlas ?? mAtlas; }
		set
		{
			if (atlas == value) return;
			// An empty sprite name stays empty here, while NGUI picks the atlas's first sprite.
			mAnyAtlas = value;
			mAtlas = value as UIAtlas;
			mSprite = null;
			MarkAsChanged();
		}
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set
		{
			if (mSpriteName == value) return;
			mSpriteName = value;
			mSprite = null;
			MarkAsChanged();
		}
	}

	/// <summary>
	/// Setting the material does nothing here, while NGUI's UISprite throws.
	/// </summary>
	public override Material material { get { INGUIAtlas a = atlas; return a != null ? a.spriteMaterial : null; } set { } }

	public UISpriteData GetAtlasSprite()
	{
		if (mSprite == null || mSprite.name != mSpriteName)
		{
			INGUIAtlas a = atlas;
			mSprite = a != null ? a.GetSprite(mSpriteName) : null;
		}
		return mSprite;
	}

	// The size of the sprite in the atlas.
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		UISpriteData sp = GetAtlasSprite();
		// Padding is not counted and sliced sprites are never resized here, while NGUI adds the
		// padding and also resizes a sliced sprite that has no border.
		if (sp == null || mType == Type.Sliced || mType == Type.Tiled) return;
		float ps = atlas.pixelSize;
		int w = Mathf.RoundToInt(ps * sp.width), h = Mathf.RoundToInt(ps * sp.height);
		if ((w & 1) == 1) ++w;
		if ((h & 1) == 1) ++h;
		width = w;
		height = h;
	}
}

public class UITexture : UIBasicSprite
{
	[SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);
	[SerializeField] Texture mTexture;
	[SerializeField] Material mMat;
	[SerializeField] Shader mShader;

	public override Texture mainTexture
	{
		get
		{
			if (mTexture != null) return mTexture;
			return mMat != null ? mMat.mainTexture : null;
		}
		set
		{
			if (mTexture == value) return;
			mTexture = value;
			MarkAsChanged();
		}
	}

	public override Material material { get { return mMat; } set { if (mMat != value) { mMat = value; MarkAsChanged(); } } }

	public override Shader shader
	{
		get
		{
			if (mMat != null) return mMat.shader;
			if (mShader == null) mShader = Shader.Find("Unlit/Transparent Colored");
			return mShader;
		}
		set { if (mShader != value) { mShader = value; if (mMat == null) MarkAsChanged(); } }
	}

	public Rect uvRect { get { return mRect; } set { if (mRect != value) { mRect = value; MarkAsChanged(); } } }

	// The size of the texture's shown part.
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		Texture tex = mainTexture;
		if (tex == null) return;
		int w = Mathf.RoundToInt(tex.width * mRect.width), h = Mathf.RoundToInt(tex.height * mRect.height);
		if ((w & 1) == 1) ++w;
		if ((h & 1) == 1) ++h;
		width = w;
		height = h;
	}
}

// Plays the sprites of an atlas whose names start with namePrefix, in name order.
public class UISpriteAnimation : MonoBehaviour
{
	[SerializeField] protected int mFPS = 30;
	[SerializeField] protected string mPrefix = "";
	[SerializeField] protected bool mLoop = true;

	protected UISprite mSprite;
	protected float mDelta = 0f;
	protected int mIndex = 0;
	protected bool mActive = true;
	protected List<string> mSpriteNames = new List<string>();

	public string namePrefix { get { return mPrefix; } set { if (mPrefix != value) { mPrefix = value; RebuildSpriteList(); } } }

	protected virtual void Start() { RebuildSpriteList(); }

	protected virtual void Update()
	{
		if (mActive && mSpriteNames.Count > 1 && Application.isPlaying && mFPS > 0)
		{
			mDelta += Mathf.Min(1f, RealTime.deltaTime);
			float rate = 1f / mFPS;
			while (rate < mDelta)
			{
				mDelta = rate > 0f ? mDelta - rate : 0f;
				if (++mIndex >= mSpriteNames.Count)
				{
					mIndex = 0;
					mActive = mLoop;
				}
				// Frames are not snapped to their pixel-perfect size here, as NGUI does when its
				// snap option is on.
				if (mActive) mSprite.spriteName = mSpriteNames[mIndex];
			}
		}
	}

	public void RebuildSpriteList()
	{
		if (mSprite == null) mSprite = GetComponent<UISprite>();
		mSpriteNames.Clear();
		if (mSprite != null && mSprite.atlas != null)
		{
			foreach (UISpriteData sd in mSprite.atlas.spriteList)
				if (string.IsNullOrEmpty(mPrefix) || sd.name.StartsWith(mPrefix)) mSpriteNames.Add(sd.name);
			mSpriteNames.Sort(System.StringComparer.Ordinal);
		}
		mIndex = 0;
		mActive = true;
	}
}
