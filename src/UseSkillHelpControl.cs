/*
 * Manages the hero's combat target and skill requests: it picks, validates and drops the focused
 * target, queues one pending skill and one pending move, and walks the hero into range before a
 * skill fires. LateUpdate drives it each frame in a fixed order: first target validity, then a
 * deferred move, then the queued skill. Skills are not cast here directly; they are requested by
 * sending WANT_USE_SKILL_BY_ID or CONTROL_WANT_USE_SKILL notifications. UseSkillByNet is the path
 * that actually starts a skill on the owner's skill control. Target changes are broadcast to both
 * the PureMVC and Lua facades.
 */
using UnityEngine;
using UnityEngine.AI;

public class UseSkillHelpControl
{
	public FightCharacter owner;

	private uint _focusTargetId;

	private int _lastFocusTargetGroupType;

	private uint _lastFocusTargetId;

	public int useSkillID;

	public uint useSkillTargetId;

	public Vector3 useSkillPointTarget;

	private float m_chechSelectTime;

	public int lastUseSkillId;

	public bool isTickSingleSkill;

	/// <summary>
	/// Set true whenever the queued skill changes; MoveTryClearWait checks it before cancelling the
	/// queue.
	/// </summary>
	private bool _waitCanMoveClear;

	private bool _isMsgSending;

	private float _nextSendTime;

	private int _normalIndex;

	private float _lastNormalTime;

	/// <summary>
	/// True when a move was requested while a skill was running; CheckWaitMove issues it once the
	/// skill ends.
	/// </summary>
	private bool _waitForMove;

	/// <summary>
	/// Shared scratch output for GetTargetForSkill, so each call overwrites it.
	/// </summary>
	private static Vector3 helpVec3;

	private SkillWaitInfo _SkillWaitInfo = new SkillWaitInfo();

	private Vector3 _nextMovePos = Vector3.zero;

	public uint focusTargetId => _focusTargetId;

	public int lastFocusTargetGroupType => _lastFocusTargetGroupType;

	public uint lastFocusTargetId => _lastFocusTargetId;

	/// <summary>
	/// Returns the focus id only while the things container still reports that character as
	/// attackable, and 0 otherwise.
	/// </summary>
	public uint fightTargetId
	{
		get
		{
			if (_focusTargetId <= 0)
			{
				return 0u;
			}
			if (MainCityModule.instance == null)
			{
				return 0u;
			}
			if (MainCityModule.instance.thingsContainer.IsCharacterCanAttacked(_focusTargetId))
			{
				return _focusTargetId;
			}
			return 0u;
		}
	}

	/// <summary>
	/// Acts as a send lock that expires by itself: setting it true stamps an expiry
	/// UnLockSkillMsgTime seconds ahead, and the first read after that time clears it.
	/// </summary>
	public bool isMsgSending
	{
		get
		{
			if (_isMsgSending && Time.realtimeSinceStartup > _nextSendTime)
			{
				_isMsgSending = false;
			}
			return _isMsgSending;
		}
		set
		{
			_isMsgSending = value;
			if (_isMsgSending)
			{
				_nextSendTime = Time.realtimeSinceStartup + PlayerSkillData.UnLockSkillMsgTime;
			}
		}
	}

	public bool IsSkilling()
	{
		return GameDataManager.Inst.playerSkillData.isSkilling;
	}

	/// <summary>
	/// A move that was waiting on a skill takes the frame, so no queued skill fires in the same
	/// frame it is issued.
	/// </summary>
	public void LateUpdate()
	{
		CheckTargetSelect();
		if (!CheckWaitMove())
		{
			CheckWaitSkill();
		}
	}

	public void Stop()
	{
		useSkillID = 0;
		useSkillTargetId = 0u;
		isTickSingleSkill = false;
	}

	private void TickUseSkill()
	{
		if (isTickSingleSkill && CheckAndAIToUseSkill(useSkillID, runTo: true))
		{
			AppFacade.instance.SendNotification("WANT_USE_SKILL_BY_ID", useSkillID);
		}
	}

	private void AIGoToPosition(Vector3 pos, System.Action action = null)
	{
		owner.GotoPosition(pos, action);
		_waitForMove = false;
	}

	/// <summary>
	/// Any explicit move cancels the queued skill. While a skill is running the move is only
	/// remembered and issued later by CheckWaitMove.
	/// </summary>
	public void WannaMoveToPos(Vector3 targetPos)
	{
		_nextMovePos = targetPos;
		SetWaitSkillId(0);
		if (IsSkilling())
		{
			_waitForMove = true;
		}
		else
		{
			AIGoToPosition(_nextMovePos);
		}
	}

	/// <summary>
	/// A missing or dead character is treated as id 0, which clears the focus. Nothing happens
	/// unless the id differs from the current one. For type 3 the group type comes from the grade
	/// column of the monster config table; for type 1 the code 11 is used when the player is an
	/// enemy and 10 otherwise. Clearing the focus drops a queued skill unless it is a normal skill.
	/// </summary>
	public void SetFocusCharacter(uint id)
	{
		FightCharacter fightRole = FightControl.GetFightRole(id);
		if (fightRole == null || fightRole.isDead)
		{
			id = 0u;
		}
		if (focusTargetId != id)
		{
			_focusTargetId = id;
			_lastFocusTargetId = id;
			if (fightRole != null)
			{
				if (fightRole.info.type == CharacterType.Monster)
				{
					int grade = System.Convert.ToInt32(LuaConfigHelp.GetDBTableSingleConfigValue("monster", fightRole.info.tmpId, "grade"));
					_lastFocusTargetGroupType = MainCityModule.instance.thingsContainer.GetSelectTargetTypeToGroup(grade);
				}
				else if (fightRole.info.type == CharacterType.Player)
				{
					int targetType = 10;
					if (MainCityModule.instance.thingsContainer.CheckPlayerCharacterIsEnemy(fightRole.info.id))
					{
						targetType = 11;
					}
					_lastFocusTargetGroupType = MainCityModule.instance.thingsContainer.GetSelectTargetTypeToGroup(targetType);
				}
			}
			if (_focusTargetId <= 0)
			{
				SkillItemData skillItemCfg = PlayerSkillData.GetSkillItemCfg(_SkillWaitInfo.skillId);
				if (_SkillWaitInfo.skillId > 0 && !skillItemCfg.isNormalSkill)
				{
					SetWaitSkillId(0);
				}
			}
			AppFacade.instance.SendNotification("CHANGE_SELECT_TARGET_BY_ID", id);
			LuaFacade.SendNotification("CHANGE_SELECT_TARGET_BY_ID", id);
		}
	}

	/// <summary>
	/// Queues the combo skill only when nothing is already waiting, so an explicit queued skill is
	/// never overwritten.
	/// </summary>
	public void TrySetNormalCombo(int skillId)
	{
		if (_SkillWaitInfo.skillId <= 0 && skillId != _SkillWaitInfo.skillId)
		{
			SetWaitSkillId(skillId);
		}
	}

	/// <summary>
	/// Drag info is only replaced when one is passed.
	/// </summary>
	public void SetWaitSkillId(int skillId, SkillDragReleaseInfo dragInfo = null)
	{
		if (_SkillWaitInfo.skillId != skillId)
		{
			_SkillWaitInfo.skillId = skillId;
			_waitCanMoveClear = true;
			if (dragInfo != null)
			{
				_SkillWaitInfo.dragInfo = dragInfo;
			}
		}
	}

	public void MoveTryClearWait()
	{
		if (_waitCanMoveClear)
		{
			if (_SkillWaitInfo.skillId <= 0)
			{
				return;
			}
			SetWaitSkillId(0);
		}
	}

	/// <summary>
	/// Focuses the target first, then asks for an auto-fight skill, passing whether skill release
	/// is currently blocked. If skills are blocked, only a pet array skill is requested; any other
	/// choice drops the focus.
	/// </summary>
	public void TryToAtteckTartget(FightCharacter targeter)
	{
		if (targeter == null)
		{
			return;
		}
		if (_focusTargetId != targeter.info.id)
		{
			SetFocusCharacter(targeter.info.id);
		}
		int autoSkillId = GameDataManager.Inst.playerSkillData.AutoFightSkillID(!owner.stateControl.canReleaseSkill);
		if (autoSkillId > 0)
		{
			SkillItemData skillItemCfg = PlayerSkillData.GetSkillItemCfg(autoSkillId);
			if (!owner.stateControl.canReleaseSkill && !skillItemCfg.isPetArraySkill)
			{
				SetFocusCharacter(0u);
			}
			else
			{
				AppFacade.instance.SendNotification("WANT_USE_SKILL_BY_ID", autoSkillId);
			}
		}
	}

	private bool CheckWaitMove()
	{
		if (!_waitForMove)
		{
			return false;
		}
		if (IsSkilling())
		{
			return false;
		}
		AIGoToPosition(_nextMovePos);
		_waitForMove = false;
		return true;
	}

	/// <summary>
	/// A queued non-normal skill is discarded once there is no target. Otherwise it waits until the
	/// current skill ends, is sent once, and is then cleared, whether or not the cast succeeds.
	/// </summary>
	private void CheckWaitSkill()
	{
		if (_SkillWaitInfo.skillId <= 0)
		{
			return;
		}
		SkillItemData skillItemCfg = PlayerSkillData.GetSkillItemCfg(_SkillWaitInfo.skillId);
		if (_focusTargetId <= 0 && !skillItemCfg.isNormalSkill)
		{
			SetWaitSkillId(0);
		}
		else
		{
			if (IsSkilling())
			{
				return;
			}
			if (_SkillWaitInfo.dragInfo != null)
			{
				AppFacade.instance.SendNotification("CONTROL_WANT_USE_SKILL", _SkillWaitInfo.dragInfo);
			}
			else
			{
				AppFacade.instance.SendNotification("WANT_USE_SKILL_BY_ID", _SkillWaitInfo.skillId);
			}
			SetWaitSkillId(0);
		}
	}

	/// <summary>
	/// The timestamp is reset to the current time, so the check runs at most once per distinct
	/// realtime value.
	/// </summary>
	private void CheckTargetSelect()
	{
		if (!(Time.realtimeSinceStartup > m_chechSelectTime))
		{
			return;
		}
		m_chechSelectTime = Time.realtimeSinceStartup;
		if (MainCityModule.GetHero() == null)
		{
			return;
		}
		if (MainCityModule.GetHero().moveControl.isJumping)
		{
			return;
		}
		// While auto-fight is active and unpaused and the running skill must follow its target,
		// the hero is steered toward the target instead of the focus being validated.
		if (AutoFightRobot.ins.IsAutoFightUse && !AutoFightRobot.ins.OnPause && owner.skillControl.isRuning && owner.skillControl.CurRuningSkill != null && owner.skillControl.CurRuningSkill.needFollowTo)
		{
			AiRunTo();
		}
		else
		{
			if (_focusTargetId <= 0)
			{
				return;
			}
			FightCharacter fightRole = FightControl.GetFightRole(_focusTargetId);
			if (fightRole == null)
			{
				SetFocusCharacter(0u);
				return;
			}
			if (fightRole.isDead)
			{
				SetFocusCharacter(0u);
			}
			if (fightRole != null && fightRole.info.type == CharacterType.Monster)
			{
				float heroX = MainCityModule.GetHero().transform.position.x;
				float targetX = fightRole.transform.position.x;
				float heroZ = MainCityModule.GetHero().transform.position.z;
				float targetZ = fightRole.transform.position.z;
				float targetDistance = Mathf.Sqrt((targetX - heroX) * (targetX - heroX) + (targetZ - heroZ) * (targetZ - heroZ));
				// The drop distance is the larger of cancelSelectDis and AutoFightEnemyMaxSqrDist.
				// A target that is the current skill's target is kept even when it is beyond that
				// distance.
				float dropDistance = ((GameDataManager.Inst.playerBaseData.cancelSelectDis >= AutoFightRobot.ins.AutoFightEnemyMaxSqrDist) ? GameDataManager.Inst.playerBaseData.cancelSelectDis : AutoFightRobot.ins.AutoFightEnemyMaxSqrDist);
				if (targetDistance >= dropDistance && MainCityModule.GetHero().useSkillHelpControl.useSkillTargetId != focusTargetId)
				{
					SetFocusCharacter(0u);
				}
			}
		}
	}

	/// <summary>
	/// If the target is gone, a new one is searched for. The hero moves only when farther than 80%
	/// of the running skill's range. For example, with useDistance 5 the threshold is 4, and the
	/// stop point is 2 units short of the target (0.4 × 5). TickUseSkill then retries the skill
	/// after the move completes.
	/// </summary>
	public void AiRunTo()
	{
		FightCharacter fightRole = FightControl.GetFightRole(_focusTargetId);
		if (fightRole == null)
		{
			SetFocusCharacter(0u);
			SwitchTarget();
		}
		if (_focusTargetId > 0)
		{
			fightRole = FightControl.GetFightRole(_focusTargetId);
			if (fightRole != null)
			{
				float distanceFor2D = BattleTools.GetDistanceFor2D(owner.transform.position, fightRole.transform.position);
				if (distanceFor2D > owner.skillControl.CurRuningSkill.useDistance * 0.8f)
				{
					GetTargetForSkill(fightRole.cacheTransform.position, owner.skillControl.CurRuningSkill.useDistance, out helpVec3, 0.4f);
					AIGoToPosition(helpVec3, TickUseSkill);
				}
			}
		}
	}

	public void ShowTips(string str)
	{
		PopUpCenter.LuaChatTipUtilShowSysPopTip(str, false);
		Debug.Log(str);
	}

	/// <summary>
	/// Returns true when the skill needs a target and none is focused, false when there is no
	/// target otherwise. For a focused target, the result is true only when it is within
	/// useDistance. For moveToTarget skills, a NavMesh ray that hits something also counts as out
	/// of range, and the offset shrinks to 0.01 so the hero walks almost onto the target. With
	/// runTo set, being out of range (or asbRunTo) starts a walk and marks the skill for a retry
	/// via TickUseSkill.
	/// </summary>
	public bool CheckAndAIToUseSkill(int skillId, bool runTo = false, float offSet = 0.8f, bool asbRunTo = false)
	{
		SkillItemData skillItemCfg = PlayerSkillData.GetSkillItemCfg(skillId);
		if (!skillItemCfg.canUseByNoTarget && _focusTargetId <= 0)
		{
			return true;
		}
		if (_focusTargetId <= 0)
		{
			return false;
		}
		FightCharacter fightRole = FightControl.GetFightRole(_focusTargetId);
		if (fightRole == null)
		{
			return false;
		}
		bool inRange = true;
		float distanceFor2D = BattleTools.GetDistanceFor2D(fightRole.transform.localPosition, owner.transform.localPosition);
		if (distanceFor2D > skillItemCfg.useDistance)
		{
			inRange = false;
		}
		NavMeshHit hit;
		if (inRange && skillItemCfg.moveToTarget && distanceFor2D > 0.1f && NavMesh.Raycast(MainCityModule.GetHero().cacheTransform.localPosition, fightRole.cacheTransform.localPosition, out hit, -1))
		{
			inRange = false;
			offSet = 0.01f;
		}
		if ((!inRange | asbRunTo) && runTo)
		{
			useSkillID = skillId;
			isTickSingleSkill = true;
			GetTargetForSkill(fightRole.cacheTransform.position, skillItemCfg.useDistance, out helpVec3, offSet);
			AIGoToPosition(helpVec3, TickUseSkill);
			MainCityModule.instance.uiMainCity.ResetNextHandleT(0.4f);
		}
		return inRange;
	}

	/// <summary>
	/// Returns a point on the line from the owner to the target, activeDis × offSet short of the
	/// target, using the target's y. Example: owner at x 0, target at x 10, activeDis 5, offSet 0.8
	/// gives x 6.
	/// </summary>
	public void GetTargetForSkill(Vector3 targetPos, float activeDis, out Vector3 result, float offSet = 0.8f)
	{
		result.x = targetPos.x - owner.cacheTransform.localPosition.x;
		result.y = targetPos.y;
		result.z = targetPos.z - owner.cacheTransform.localPosition.z;
		float planarDistance = Mathf.Sqrt(result.x * result.x + result.z * result.z);
		float dirX = result.x / planarDistance;
		float dirZ = result.z / planarDistance;
		result.x -= dirX * activeDis * offSet;
		result.z -= dirZ * activeDis * offSet;
		result.x = owner.cacheTransform.localPosition.x + result.x;
		result.z = owner.cacheTransform.localPosition.z + result.z;
	}

	public void UseSkillByNet(int skillId, uint targetId)
	{
		isTickSingleSkill = false;
		NowUseSkill(skillId, targetId);
	}

	public void TestSkillByClient(int skillId, FightCharacter target = null, Vector3 pointTarget = default(Vector3))
	{
		isTickSingleSkill = false;
		owner.skillControl.TestStartSkill(skillId, target, pointTarget);
	}

	/// <summary>
	/// The combo index cycles 0, 1, 2: assigning 3 or more wraps it to 0, and a read more than 2
	/// seconds after the last assignment returns 0.
	/// </summary>
	public int normalComboIndex
	{
		get
		{
			if (Time.realtimeSinceStartup - _lastNormalTime > 2f)
			{
				_normalIndex = 0;
			}
			return _normalIndex;
		}
		set
		{
			_lastNormalTime = Time.realtimeSinceStartup;
			_normalIndex = value;
			if (_normalIndex >= 3)
			{
				_normalIndex = 0;
			}
		}
	}

	/// <summary>
	/// A skillId of 0 keeps the previously stored useSkillID. Skills that need a target fail when
	/// the target id does not resolve. On success the hero turns toward the target, and the stored
	/// ids are cleared.
	/// </summary>
	private bool NowUseSkill(int skillId = 0, uint targetId = 0u, Vector3 pointTarget = default(Vector3))
	{
		if (skillId != 0)
		{
			useSkillID = skillId;
		}
		SetWaitSkillId(0);
		useSkillTargetId = targetId;
		useSkillPointTarget = pointTarget;
		FightCharacter fightCharacter = null;
		if (!PlayerSkillData.GetSkillItemCfg(skillId).canUseByNoTarget)
		{
			fightCharacter = FightControl.GetFightRole(useSkillTargetId);
			if (fightCharacter == null)
			{
				return false;
			}
		}
		if (owner.skillControl.UseSkill(useSkillID, fightCharacter, false, pointTarget))
		{
			if (fightCharacter != null)
			{
				owner.LookAtPosition(fightCharacter.transform.localPosition, true);
			}
			lastUseSkillId = useSkillID;
			useSkillID = 0;
			useSkillTargetId = 0u;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Scales the drag fraction by the skill's range and rotates it by the camera's yaw only. For
	/// example, (0, 1) with useDistance 6 lands 6 units ahead along the camera's ground direction.
	/// </summary>
	public static Vector3 CalcSkillDispPos(int skillId, Vector2 dragPosPct)
	{
		FightCharacter hero = MainCityModule.GetHero();
		if (hero == null)
		{
			return Vector3.zero;
		}
		SkillItemData skillItemCfg = PlayerSkillData.GetSkillItemCfg(skillId);
		if (skillItemCfg == null)
		{
			return hero.transform.position;
		}
		Vector3 eulerAngles = GameVars.mainCamera.transform.rotation.eulerAngles;
		eulerAngles.x = 0f;
		eulerAngles.z = 0f;
		Vector3 offset = new Vector3(skillItemCfg.useDistance * dragPosPct.x, 0f, skillItemCfg.useDistance * dragPosPct.y);
		offset = Quaternion.Euler(eulerAngles) * offset;
		return offset + hero.transform.position;
	}

	/// <summary>
	/// Searches around the owner using the normal skill's rules, passing the last target and its
	/// group type. If nothing is found the focus stays unchanged.
	/// </summary>
	public void SwitchTarget()
	{
		int normalSkillId = GameDataManager.Inst.playerSkillData.normalSkillId;
		FightCharacter fightCharacter = FightControl.FindTargetBySkill(owner.GetInfo<CCharacterInfo_Fight>().camp, owner.cacheTransform.position, normalSkillId, BattleTools.searchTargetRangeBySkill, owner.info.id, focusTargetId, lastFocusTargetGroupType, lastFocusTargetId);
		if (!(fightCharacter == null))
		{
			SetFocusCharacter(fightCharacter.info.id);
		}
	}

	public void SwitchTargetBetweenPlayers()
	{
		FightCharacter fightCharacter = FightControl.FindTargetPlayer(owner.cacheTransform.position, BattleTools.searchTargetRangeBySkill, owner.info.id, focusTargetId);
		if (fightCharacter == null)
		{
			PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetMsgTip("MSG_TIP_NO_SWITCH_TARGET"), false);
		}
		else
		{
			SetFocusCharacter(fightCharacter.info.id);
		}
	}

	public void SwitchTargetBetweenMonsters()
	{
		FightCharacter fightCharacter = FightControl.FindTargetMonster(owner.cacheTransform.position, BattleTools.searchTargetRangeBySkill, owner.info.id, focusTargetId);
		if (fightCharacter == null)
		{
			PopUpCenter.LuaChatTipUtilShowSysPopTip(LuaConfigHelp.GetMsgTip("MSG_TIP_NO_SWITCH_TARGET"), false);
		}
		else
		{
			SetFocusCharacter(fightCharacter.info.id);
		}
	}

	/// <summary>
	/// The angle is measured from straight up on the drag pad; it is negative when x is 0 or less,
	/// so (1, 0) gives +90 and (-1, 0) gives −90 added to the camera yaw.
	/// </summary>
	public static Quaternion CalcSkillRangeRotate(int skillId, Vector2 dragPosPct)
	{
		if (MainCityModule.GetHero() == null)
		{
			return Quaternion.identity;
		}
		if (PlayerSkillData.GetSkillItemCfg(skillId) == null)
		{
			return Quaternion.identity;
		}
		float angle = Vector2.Angle(Vector2.up, dragPosPct);
		if ((double)dragPosPct.x <= 0.0)
		{
			angle *= -1f;
		}
		Vector3 eulerAngles = GameVars.mainCamera.transform.rotation.eulerAngles;
		eulerAngles.y += angle;
		eulerAngles.x = 0f;
		eulerAngles.z = 0f;
		return Quaternion.Euler(eulerAngles);
	}
}
