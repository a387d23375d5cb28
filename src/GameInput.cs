/*
 * Turns keyboard input into hero movement and skill requests. Update runs both unless a UI input
 * field has focus. Skill hotkeys only act on WebGL PC builds, and an editor-only test path casts
 * skills from a fixed id table.
 */
using UnityEngine;

public class GameInput : MonoBehaviour
{
	private Vector3 lastDir;

	private Vector3 keyMoveTargetPosition;

	private float oldTime;

	private float lastHandlerTime;

	private float lastAngle;

	public static KeyCode[] skillKeyCodes;

	private bool oldUseKeyboard;

	public static int[] mainSkills;

	public static int[] skillIds;

	public bool _onKeyW;

	public bool _onKeyA;

	public bool _onKeyS;

	public bool _onKeyD;

	private Vector2 scrollPosition;

	private void Awake()
	{
		if (!MainCityModule.isEditorMode)
		{
			// The test id table is filled only outside editor mode.
			skillIds = new int[5] { 106, 5, 101, 105, 104 };
		}
		// Index 0 is the normal attack; every other slot i maps to the skill the player data
		// returns for index i.
		skillKeyCodes = new KeyCode[11]
		{
			KeyCode.BackQuote,
			KeyCode.Alpha1,
			KeyCode.Alpha2,
			KeyCode.Alpha3,
			KeyCode.Alpha4,
			KeyCode.Q,
			KeyCode.Alpha5,
			KeyCode.Alpha6,
			KeyCode.Alpha7,
			KeyCode.None,
			KeyCode.E
		};
	}

	private void HandlerKeyMoveWebGL()
	{
	}

	private void HandlerKeyMove()
	{
		float axisRaw = Input.GetAxisRaw("Vertical");
		float axisRaw2 = Input.GetAxisRaw("Horizontal");
		// Normalized so diagonal input has the same length as straight input.
		Vector3 normalized = (Vector3.forward * axisRaw + Vector3.right * axisRaw2).normalized;
		// Sends the direction each frame while a key is held, and once more with a zero vector
		// after release so the hero stops. After that it stays silent until a key is pressed
		// again.
		if ((oldUseKeyboard && normalized == Vector3.zero) || normalized != Vector3.zero)
		{
			UIPanelMainCity.moveDir = normalized;
			oldUseKeyboard = false;
			AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
			LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
		}
		if (normalized != Vector3.zero)
		{
			oldUseKeyboard = true;
		}
	}

	public static void SynicHeroSkill()
	{
		if (!GameVars.isWebGLPC)
		{
			return;
		}
		int skillId = 0;
		// If several hotkeys go down in the same frame, the highest index wins.
		for (int i = 0; i < skillKeyCodes.Length; i++)
		{
			if (Input.GetKeyDown(skillKeyCodes[i]))
			{
				skillId = ((i == 0) ? GameDataManager.Inst.playerSkillData.normalSkillId : GameDataManager.Inst.playerSkillData.GetSkillIdByIndex(i));
			}
		}
		if (skillId > 0)
		{
			AppFacade.instance.SendNotification("WANT_USE_SKILL_BY_ID", skillId);
		}
	}

	private void AddSkill()
	{
	}

	private void TestSkill()
	{
		if (!MainCityModule.isEditorMode)
		{
			return;
		}
		int skillId = 0;
		for (int i = 0; i < skillKeyCodes.Length; i++)
		{
			if (Input.GetKeyDown(skillKeyCodes[i]))
			{
				skillId = skillIds[i];
			}
		}
		if (skillId > 0)
		{
			HeroCharacter heroRole = MainCityModule.instance.thingsContainer.heroRole;
			// The test point is 8 units in front of the hero.
			Vector3 pointTarget = heroRole.cacheTransform.localPosition + heroRole.cacheTransform.forward * 8f;
			heroRole.useSkillHelpControl.TestSkillByClient(skillId, null, pointTarget);
		}
	}

	private void Update()
	{
		if (UICamera.inputHasFocus)
		{
			return;
		}
		HandlerKeyMove();
		SynicHeroSkill();
	}
}
