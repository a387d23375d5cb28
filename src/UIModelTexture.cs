/*
 * Renders a 3D NPC, player, equipment piece or effect into a RenderTexture owned by this widget,
 * which then shows that texture as its mainTexture. All work goes through UIModelUtil, keyed by
 * this GameObject's instance ID. The Render* methods reset m_data, fill in the ids for their kind
 * of model, and call ParseAndSaveCameraAdjustData to set the stare position, camera size and
 * angle. LateUpdate then swaps in the render texture and dispatches on m_data.m_renderType.
 * ResetBG works out which texture the model is blended over, and where. NGUI press and drag events
 * set a rotation speed that UpdateDrag applies and damps every frame.
 */
using System.Collections.Generic;
using UnityEngine;

// UI模型绘制
public class UIModelTexture : UITexture
{
	/// <summary>
	/// Fallback stare position, used when the config gives fewer than three values. Its z equals
	/// the z that the config path writes.
	/// </summary>
	private static readonly Vector3 MODEL_DEFAULT_POS = new Vector3(0f, 1.23f, 10f);

	private const float CAMERA_STARE_POS_Z = 10f;

	/// <summary>
	/// Camera size used when neither the argument nor the config supplies one. It has the same
	/// value as the literal in ParseAndSaveCameraAdjustData.
	/// </summary>
	private const float CAMERA_DEFAULT_SIZE = 1.55f;

	/// <summary>
	/// Static, so one shader lookup is shared by every instance.
	/// </summary>
	private static Shader m_shader;

	/// <summary>
	/// Zero means the instance ID has not been fetched yet.
	/// </summary>
	private int m_instId;

	private RenderTexture m_renderTex;

	/// <summary>
	/// Makes ResetBG capture the inspector-assigned mainTexture only once, so later calls can
	/// restore it after LateUpdate has replaced it with the render texture.
	/// </summary>
	private bool m_isSaveInitTex;

	private Texture m_initTexture;

	/// <summary>
	/// m_data says what to render and m_renderInfo says how. Both are handed to UIModelUtil on
	/// every frame.
	/// </summary>
	public UIModelData m_data = new UIModelData();

	public RenderInfo m_renderInfo = new RenderInfo();


	public UISprite m_blendSprite;  // 混合Sprite 会自动同步位置缩放

	public UITexture m_refBlendTexture; // 混合贴图 仅同步位置缩放

	public string clickAction = "None";

	private bool m_canDrag;

	private bool m_onPress;

	private bool m_onDrag;

	/// <summary>
	/// Only y is used. OnDrag sets it, and UpdateDrag caps and decays it.
	/// </summary>
	private Vector3 m_rotationSpeed = Vector3.zero;

	private RenderTexture RenderTex
	{
		get
		{
			// Created on first access from the widget size at that moment. Both sides are scaled
			// by 1.2 only when both are under 1024, with a 16-bit depth buffer. Example: 500x300
			// becomes 600x360, while 1024x500 stays 1024x500 because its width is not below 1024.
			if (m_renderTex == null)
			{
				RenderTextureFormat renderTextureFormat = RenderTextureFormat.Default;
				int texWidth = width;
				int texHeight = height;
				float sizeScale = 1f;
				if (width < 1024 && height < 1024)
				{
					sizeScale = 1.2f;
				}
				texWidth = Mathf.FloorToInt((float)texWidth * sizeScale);
				texHeight = Mathf.FloorToInt((float)texHeight * sizeScale);
				m_renderTex = new RenderTexture(texWidth, texHeight, 16, renderTextureFormat);
				m_renderTex.antiAliasing = 8;
				m_renderTex.anisoLevel = 8;
				m_renderTex.Create();
			}
			return m_renderTex;
		}
	}

	private Shader Shader
	{
		get
		{
			if (m_shader == null)
			{
				m_shader = Shader.Find("GameUI/Transparent Colored");
			}
			return m_shader;
		}
	}

	private int InstId
	{
		get
		{
			// The instance ID is the key for every UIModelUtil call, so each widget keeps its own
			// render slot.
			if (m_instId == 0)
			{
				m_instId = base.gameObject.GetInstanceID();
			}
			return m_instId;
		}
	}

	/// <summary>
	/// 获取或设置模型的旋转
	/// </summary>
	/// <value>The angle.</value>
	public Vector3 angle
	{
		get
		{
			return m_data.m_angle;
		}
		set
		{
			// Stores the angle and pushes it at once. SetRotation, by contrast, leaves
			// m_data.m_angle unchanged.
			m_data.m_angle = value;
			UIModelUtil.SetRotation(InstId, m_data.m_angle);
		}
	}

	protected override void Awake()
	{
		// Runs after base.Awake and before the first LateUpdate, so ResetBG captures the original
		// texture before it is overwritten.
		base.Awake();
		// 保存混合区域的基础设置
		ResetBG();
	}

	[ContextMenu("ResetBG")]
	public void ResetBG()
	{
		// Later calls restore the saved texture because LateUpdate sets mainTexture to the render
		// texture every frame. Without that, the first branch below would pick the render texture
		// as the blend texture.
		if (!m_isSaveInitTex)
		{
			m_initTexture = mainTexture;
			m_isSaveInitTex = true;
		}
		else
		{
			mainTexture = m_initTexture;
		}

		Texture texture = null;
		// The blend source is chosen in priority order: own texture, then blend sprite, then
		// referenced texture. If none is set, the blend texture stays null.
		if (mainTexture != null)
		{
			texture = mainTexture;
			m_renderInfo.blendTexScale = Vector2.one;
			m_renderInfo.blendTexClipOffset = Vector2.zero;
		}
		else if (m_blendSprite != null)
		{
			UISpriteData sprite = m_blendSprite.atlas.GetSprite(m_blendSprite.spriteName);
			// Ratio of the sprite's drawn size to its pixel size in the atlas.
			float drawScaleX = (float)m_blendSprite.width * 1f / (float)sprite.width;
			float drawScaleY = (float)m_blendSprite.height * 1f / (float)sprite.height;
			texture = m_blendSprite.atlas.texture;
			// This widget's size as a fraction of the whole atlas drawn at the sprite's scale.
			// Example: a 100-pixel sprite drawn 400 wide in a 1024 atlas gives drawScaleX 4, so a
			// 200-wide widget gets x scale 200/(4*1024), about 0.049.
			m_renderInfo.blendTexScale = new Vector2((float)width / (drawScaleX * (float)texture.width), (float)height / (drawScaleY * (float)texture.height));
			Vector2 localPos = m_blendSprite.transform.InverseTransformPoint(base.transform.position);
			// Normalised position of this widget's lower-left corner inside the sprite, from its
			// centre in sprite-local space. Example: sprite width 400, widget width 200, centred:
			// (200+0-100)/400 = 0.25.
			float cornerX = ((float)m_blendSprite.width / 2f + localPos.x - (float)width / 2f) / (float)m_blendSprite.width;
			float cornerY = ((float)m_blendSprite.height / 2f + localPos.y - (float)height / 2f) / (float)m_blendSprite.height;
			float originU = (float)sprite.x * 1f / (float)texture.width;
			// The sprite's UV origin in the atlas. y is flipped from the sprite's top-based y into
			// bottom-based UV.
			float originV = 1f - ((float)sprite.y + (float)sprite.height) * 1f / (float)texture.height;
			// Sprite origin plus the corner position, scaled down to the sprite's share of the
			// atlas.
			m_renderInfo.blendTexClipOffset.x = originU + cornerX * (float)sprite.width / (float)texture.width;
			m_renderInfo.blendTexClipOffset.y = originV + cornerY * (float)sprite.height / (float)texture.height;
		}
		else if (m_refBlendTexture != null)
		{
			float drawScaleX = (float)m_refBlendTexture.width * 1f / (float)m_refBlendTexture.mainTexture.width;
			float drawScaleY = (float)m_refBlendTexture.height * 1f / (float)m_refBlendTexture.mainTexture.height;
			texture = m_refBlendTexture.mainTexture;
			m_renderInfo.blendTexScale = new Vector2((float)width / (drawScaleX * (float)texture.width), (float)height / (drawScaleY * (float)texture.height));
			Vector2 localPos = m_refBlendTexture.transform.InverseTransformPoint(base.transform.position);
			float cornerX = ((float)m_refBlendTexture.width / 2f + localPos.x - (float)width / 2f) / (float)m_refBlendTexture.width;
			float cornerY = ((float)m_refBlendTexture.height / 2f + localPos.y - (float)height / 2f) / (float)m_refBlendTexture.height;
			// A whole texture starts at UV zero. The width ratio below is 1 because texture is
			// that same mainTexture.
			float originU = 0f;
			float originV = 0f;
			m_renderInfo.blendTexClipOffset.x = originU + cornerX * (float)m_refBlendTexture.mainTexture.width / (float)texture.width;
			m_renderInfo.blendTexClipOffset.y = originV + cornerY * (float)m_refBlendTexture.mainTexture.height / (float)texture.height;
		}
		// Reading RenderTex here creates the texture if needed, sized from the widget at this
		// moment.
		m_renderInfo.rTexture = RenderTex;
		m_renderInfo.blendTexture = texture;
		m_renderInfo.blendMaterial = material;
	}

	private void LateUpdate()
	{
		// Reapplied every frame so the widget always draws with the shared shader.
		if (Shader != null && shader != Shader)
		{
			shader = Shader;
		}
		// Drag runs before rendering so the rotation shows in the same frame. Render types other
		// than the four below draw nothing.
		UpdateDrag();

		mainTexture = RenderTex;

		if (m_data.m_renderType == ModelRenderType.NPC)
		{
			UIModelUtil.RenderNpc(InstId, m_data, m_renderInfo);
		}
		else if (m_data.m_renderType == ModelRenderType.PLAYER)
		{
			UIModelUtil.RenderPlayerBlend(InstId, m_data, m_renderInfo);
		}
		else if (m_data.m_renderType == ModelRenderType.EQUIP)
		{
			UIModelUtil.RenderEquip(InstId, m_data, m_renderInfo);
		}
		else if (m_data.m_renderType == ModelRenderType.EFFECT)
		{
			UIModelUtil.RenderEffect(InstId, m_data, m_renderInfo);
		}
	}

	/// <summary>
	/// 更新模型拖动
	/// </summary>
	private void UpdateDrag()
	{
		// Speed is capped at ±40. While pressed without a drag this frame it drops to zero, so the
		// model stops under the finger. Once released it is multiplied by 0.8 per frame and zeroed
		// below 0.1: from 40 that takes 27 frames.
		if (m_canDrag && m_rotationSpeed.y != 0f)
		{
			if (Mathf.Abs(m_rotationSpeed.y) > 40f)
			{
				m_rotationSpeed.y = (m_rotationSpeed.y > 0f) ? 40f : (-40f);
			}
			UIModelUtil.DragModel(InstId, m_rotationSpeed);
			if (!m_onPress)
			{
				m_rotationSpeed.y = m_rotationSpeed.y * 0.8f;
				if (Mathf.Abs(m_rotationSpeed.y) < 0.1f)
				{
					m_rotationSpeed.y = 0f;
				}
			}
			else if (!m_onDrag)
			{
				m_rotationSpeed.y = 0f;
			}
		}
		// Cleared every frame, so OnDrag must fire again for the next frame to count as dragging.
		m_onDrag = false;
	}

	/// <summary>
	/// NGUI模型拖动
	/// </summary>
	/// <param name="delta"></param>
	private void OnDrag(Vector2 delta)
	{
		if (m_canDrag)
		{
			// Horizontal drag becomes y rotation speed with its sign flipped. The last drag event
			// in a frame wins.
			m_rotationSpeed.y = 0f - delta.x;
			m_onDrag = true;
		}
	}

	/// <summary>
	/// NGUI模型按下
	/// </summary>
	/// <param name="isDown"></param>
	private void OnPress(bool isDown)
	{
		m_onPress = isDown;
	}

	private void OnClick()
	{
		PlayAction(clickAction);
	}

	private void OnDestroy()
	{
		// Frees the panel entry, the UIModelUtil render slot and the texture. These are the
		// resources this widget created.
		RemoveFromPanel();
		UIModelUtil.DestroyRender(InstId);
		if (m_renderTex != null)
		{
			m_renderTex.Release();
			Destroy(m_renderTex);
			m_renderTex = null;
		}


	}

	/// <summary>
	/// 清空模型
	/// </summary>
	public void ClearModel()
	{
		m_data.Reset();
		// Only the model is dropped. m_renderInfo and the render texture are kept for reuse.
		UIModelUtil.DestroyRender(InstId);
	}

	/// <summary>
	/// 设置是否可拖动
	/// </summary>
	/// <param name="canDrag"></param>
	public void SetDragState(bool canDrag)
	{
		m_canDrag = canDrag;
	}

	/// <summary>
	/// 设置模型缩放
	/// </summary>
	/// <param name="scale"></param>
	public void SetScale(float scale)
	{
		UIModelUtil.SetScala(InstId, scale);
	}

	/// <summary>
	/// 设置模型旋转
	/// </summary>
	/// <param name="angle"></param>
	public void SetRotation(Vector3 angle)
	{
		UIModelUtil.SetRotation(InstId, angle);
	}

	/// <summary>
	/// 设置相机偏移
	/// </summary>
	/// <param name="pos"></param>
	public void SetLocalPosition(Vector3 pos)
	{
		// Stored in m_renderInfo and used on the next render.
		m_renderInfo.blendPosAndOffset = pos;
	}

	/// <summary>
	/// 设置播放动作
	/// </summary>
	/// <param name="action"></param>
	public void PlayAction(string action)
	{
		UIModelUtil.PlayerAction(InstId, action);
	}

	/// <summary>
	/// 设置默认（非休闲）动作
	/// </summary>
	/// <param name="action"></param>
	public void PlayDefaultAction(string action)
	{
		UIModelUtil.PlayDefaultAction(InstId, action);
	}

	/// <summary>
	/// 渲染特效
	/// </summary>
	/// <param name="effectName">特效名字</param>
	/// <param name="cameraSize">相机大小 缺省为默认值</param>
	public void RenderEffect(string effectName, float cameraSize = 0f)
	{
		m_data.Reset();
		m_data.m_renderType = ModelRenderType.EFFECT;
		m_data.m_effectName = effectName;
		// Effects have no config here, so the default stare position applies. The first render
		// comes at the next LateUpdate.
		ParseAndSaveCameraAdjustData(null, cameraSize);
	}

	/// <summary>
	/// 渲染特效
	/// </summary>
	/// <param name="effectId">特效ID</param>
	/// <param name="cameraSize">相机大小 缺省为默认值</param>
	public void RenderEffectById(int effectId, float cameraSize = 0f)
	{
		m_data.Reset();
		m_data.m_renderType = ModelRenderType.EFFECT;
		ConfigData.EffectInfo effectInfo = ConfigManager.GetConfigData_ItemById<ConfigData.EffectInfo>(effectId);
		if (effectInfo == null)
		{
			// Returns with the type already set to EFFECT but no effect name, and the previous
			// camera data left as it was.
			return;
		}
		m_data.m_effectName = effectInfo.imgId;
		ParseAndSaveCameraAdjustData(effectInfo.Interfaceposition, cameraSize);
	}

	/// <summary>
	/// 渲染怪物
	/// </summary>
	/// <param name="npcId">NPC ID</param>
	/// <param name="cameraSize">相机大小 缺省为默认值</param>
	/// <param name="action">播放动作</param>
	public void RenderNpc(int npcId, float cameraSize = 0f, string action = "Stand")
	{
		m_data.Reset();
		m_data.m_renderType = ModelRenderType.NPC;
		ConfigData.herotemplate npcTemplate = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(npcId);
		if (npcTemplate == null)
		{
			// Returns with the type set to NPC but no npc id stored.
			return;
		}
		m_data.m_npcId = npcId;
		m_data.m_action = action;
		ParseAndSaveCameraAdjustData(npcTemplate.Interfaceposition, cameraSize);
		// Renders straight away instead of waiting for the frame's LateUpdate.
		LateUpdate();
	}

	/// <summary>
	/// 渲染装备
	/// </summary>
	/// <param name="equipDispId">装备ID</param>
	/// <param name="cameraSize">相机大小 缺省为默认值</param>
	/// <param name="action">播放动作</param>
	public void RenderEquip(int equipDispId, float cameraSize = 0f, string action = "Stand")
	{
		m_data.Reset();
		m_data.m_renderType = ModelRenderType.EQUIP;
		// The id and action are stored before the lookup, so they stay set even when no avatar
		// info is found.
		m_data.m_equipDispId = equipDispId;
		m_data.m_action = action;
		AvatarCellInfo avatarCellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(equipDispId);
		if (avatarCellInfo == null)
		{
			return;
		}
		ParseAndSaveCameraAdjustData(avatarCellInfo.interfaceposition, cameraSize);
		LateUpdate();
	}

	/// <summary>
	/// 渲染角色
	/// </summary>
	/// <param name="jobType">职业类型</param>
	/// <param name="sexType">性别类型</param>
	/// <param name="weaponId">武器ID</param>
	/// <param name="clothId">衣服ID</param>
	/// <param name="wingId">翅膀ID</param>
	/// <param name="hatId">头饰ID</param>
	/// <param name="rideId">坐骑ID</param>
	/// <param name="cameraSize">相机大小 缺省为默认值</param>
	/// <param name="action">动作名称 缺省为站立</param>
	public void RenderPlayer(int jobType, int sexType, int weaponId = 0, int clothId = 0, int wingId = 0, int hatId = 0, int rideId = 0, float cameraSize = 0f, string action = "Stand")
	{
		m_data.Reset();
		// The template comes from the job type. The render type is set only after the template is
		// found.
		int templateId = CCharacterUtil.heroTempId(jobType);
		m_data.m_tmplateCfg = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(templateId);
		if (m_data.m_tmplateCfg == null)
		{
			return;
		}
		m_data.m_renderType = ModelRenderType.PLAYER;
		m_data.m_jobType = jobType;
		m_data.m_hatId = hatId;
		m_data.m_weaponId = weaponId;
		m_data.m_clothId = clothId;
		m_data.m_wingId = wingId;
		m_data.m_sexType = sexType;
		m_data.m_rideId = rideId;
		m_data.m_action = action;

		ParseAndSaveCameraAdjustData(m_data.m_tmplateCfg.Interfaceposition, cameraSize);
		LateUpdate();
	}

	/// <summary>
	/// 解析保存相机调节参数
	/// </summary>
	/// <param name="listParams"></param>
	/// <param name="cameraSize"></param>
	private void ParseAndSaveCameraAdjustData(List<float> listParams, float cameraSize = 0f)
	{
		// List layout: [0] and [1] are the stare x and y (z is forced to 10), [3] is the camera
		// size, [4]..[6] are the angle. [2] is never read. Example: {0.2, 1.1, 0, 2.0} with
		// cameraSize 0 gives position (0.2, 1.1, 10), size 2.0, and an unchanged angle.
		if (listParams != null && listParams.Count >= 3)
		{
			Vector3 blendModelStarePos = m_renderInfo.blendModelStarePos;
			blendModelStarePos.x = listParams[0];
			blendModelStarePos.y = listParams[1];
			blendModelStarePos.z = 10f;
			m_renderInfo.blendModelStarePos = blendModelStarePos;
		}
		else
		{
			m_renderInfo.blendModelStarePos = MODEL_DEFAULT_POS;
		}
		// A positive argument wins over the config value, which wins over the default.
		if (cameraSize > 0f)
		{
			m_renderInfo.cameraSize = cameraSize;
		}
		else if (listParams != null && listParams.Count >= 4)
		{
			m_renderInfo.cameraSize = listParams[3];
		}
		else
		{
			m_renderInfo.cameraSize = CAMERA_DEFAULT_SIZE;
		}
		if (listParams != null && listParams.Count >= 7)
		{
			// Written to m_data only, not pushed to UIModelUtil here.
			m_data.m_angle = new Vector3(listParams[4], listParams[5], listParams[6]);
		}
	}
}
