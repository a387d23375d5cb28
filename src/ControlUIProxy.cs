/*
 * Builds and sends skill-use and skill-cancel requests for the hero over the normal socket. All
 * use overloads fill one cached ReleaseSkillNewReq, so each send overwrites the last one, and
 * fields an overload does not set keep their previous values; the first three overloads, for
 * example, leave petArrayPos unchanged. Positions go out as world x and z in the message's x and
 * y. The angle comes either from atan2 toward a point or target, or from the hero's yaw. Every use
 * send raises the hero's isMsgSending flag, except pet slot 1, and the command's guards check that
 * flag.
 */
using UnityEngine;

public class ControlUIProxy : PureMVC.Proxy
{
    public static string ProxyName = "ControlUIProxy";

    private GameNetWork socket;
    private map.ReleaseSkillNewReq _skillUseReq;
    /// <summary>
    /// Created once with both position objects allocated. targetPos is later switched between the
    /// shared TargetPos and null.
    /// </summary>
    private map.ReleaseSkillNewReq skillUseReq
    {
        get
        {
            if (_skillUseReq == null)
            {
                _skillUseReq = new map.ReleaseSkillNewReq();
                _skillUseReq.pos = new role.Position();
                _skillUseReq.targetPos = new role.Position();
            }
            return _skillUseReq;
        }
    }

    private map.CancelSkillReq _skillCancelReq;
    /// <summary>
    /// Cached cancel request, where only skillTypeID changes per send.
    /// </summary>
    private map.CancelSkillReq skillCancelReq
    {
        get
        {
            if (_skillCancelReq == null)
            {
                _skillCancelReq = new map.CancelSkillReq();
                _skillCancelReq.skillTypeID = 0;
            }
            return _skillCancelReq;
        }
    }

    /// <summary>
    /// A single Position used as targetPos by the point overloads, so its fields are overwritten on
    /// every such send.
    /// </summary>
    private role.Position TargetPos = new role.Position();
    public ControlUIProxy() : base(ProxyName)
    {
        socket = GameNetWork.GetInstance("SOCKET_NORMAL");
    }

    public void SendUseSkill(int skillId, uint targetId, Vector3 pos)
    {
        map.ReleaseSkillNewReq req = skillUseReq;
        req.playerID = GameDataManager.Inst.playerBaseData.userId;
        req.skillTypeID = (uint)skillId;
        req.targetID = targetId;
        req.targetPos = TargetPos;
        req.targetPos.x = pos.x;
        req.targetPos.y = pos.z;
        req.pos.x = MainCityModule.GetHero().transform.localPosition.x;
        req.pos.y = MainCityModule.GetHero().transform.localPosition.z;
        req.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;
        // The angle is atan2 of the z and x offsets from hero to point: hero (0,0,0) and point
        // (0,0,5) give about 1.5708, and a point at (5,0,0) gives 0.
        req.targetAngle = Mathf.Atan2(pos.z - MainCityModule.GetHero().transform.localPosition.z, pos.x - MainCityModule.GetHero().transform.localPosition.x);
        MainCityModule.GetHero().useSkillHelpControl.isMsgSending = true;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(3450, req);
    }

    public void SendUseSkill(int skillId, uint targetId, bool toSelf = false)
    {
        map.ReleaseSkillNewReq req = skillUseReq;
        req.playerID = GameDataManager.Inst.playerBaseData.userId;
        req.skillTypeID = (uint)skillId;
        req.targetID = targetId;
        // protobuf-net leaves a null member out of the message, so this request carries no target
        // point.
        req.targetPos = null;
        req.pos.x = MainCityModule.GetHero().transform.localPosition.x;
        req.pos.y = MainCityModule.GetHero().transform.localPosition.z;
        req.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;
        if (toSelf)
        {
            // The yaw in degrees is converted to radians and subtracted from the constant. The
            // result is wrapped into [0, 2π) and then shifted by π into [-π, π): yaw 0 gives
            // 4.712389 and then about 1.5708, and yaw 90 gives 3.1416 and then 0.
            req.targetAngle = 4.712389f - MainCityModule.GetHero().cacheTransform.localEulerAngles.y * Mathf.Deg2Rad;
            req.targetAngle = req.targetAngle % (2 * Mathf.PI);
            // C# % keeps the dividend's sign, so a negative remainder needs 2π added to land in
            // [0, 2π).
            req.targetAngle = req.targetAngle < 0 ? req.targetAngle + (2 * Mathf.PI) : req.targetAngle;
            req.targetAngle -= Mathf.PI;
        } else
        {
            // The target's position is read directly, so GetFightRole must find this id.
            FightCharacter target = FightControl.GetFightRole(targetId);
            req.targetAngle = Mathf.Atan2(target.cacheTransform.localPosition.z - MainCityModule.GetHero().transform.localPosition.z, target.cacheTransform.localPosition.x - MainCityModule.GetHero().transform.localPosition.x);
        }
        MainCityModule.GetHero().useSkillHelpControl.isMsgSending = true;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(3450, req);
    }

    /// <summary>
    /// No-target overload. It always sends targetID 0 with the yaw-based angle, and leaves
    /// petArrayPos as set by the previous send.
    /// </summary>
    public void SendUseSkill(int skillId)
    {
        map.ReleaseSkillNewReq req = skillUseReq;
        req.playerID = GameDataManager.Inst.playerBaseData.userId;
        req.skillTypeID = (uint)skillId;
        req.targetID = 0;
        req.targetPos = null;
        req.pos.x = MainCityModule.GetHero().transform.localPosition.x;
        req.pos.y = MainCityModule.GetHero().transform.localPosition.z;
        req.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;
        req.targetAngle = 4.712389f - MainCityModule.GetHero().cacheTransform.localEulerAngles.y * Mathf.Deg2Rad;
        req.targetAngle = req.targetAngle % (2 * Mathf.PI);
        req.targetAngle = req.targetAngle < 0 ? req.targetAngle + (2 * Mathf.PI) : req.targetAngle;
        req.targetAngle -= Mathf.PI;
        MainCityModule.GetHero().useSkillHelpControl.isMsgSending = true;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(3450, req);
    }

    public void SendUseSkill(int skillId, uint targetId, Vector3 pos, int petArrayPos)
    {
        map.ReleaseSkillNewReq req = skillUseReq;
        req.playerID = GameDataManager.Inst.playerBaseData.userId;
        req.skillTypeID = (uint)skillId;
        req.targetID = targetId;
        req.targetPos = TargetPos;
        req.targetPos.x = pos.x;
        req.targetPos.y = pos.z;
        req.pos.x = MainCityModule.GetHero().transform.localPosition.x;
        req.pos.y = MainCityModule.GetHero().transform.localPosition.z;
        req.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;
        req.targetAngle = Mathf.Atan2(pos.z - MainCityModule.GetHero().transform.localPosition.z, pos.x - MainCityModule.GetHero().transform.localPosition.x);
        req.petArrayPos = (uint)petArrayPos;
        // Slot 1 sends without raising isMsgSending, so the input guards do not block the next
        // request.
        if (petArrayPos != 1)
        {
            MainCityModule.GetHero().useSkillHelpControl.isMsgSending = true;
        }
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(3450, req);
    }

    public void SendUseSkill(int skillId, uint targetId, int petArrayPos, bool toSelf = false)
    {
        map.ReleaseSkillNewReq req = skillUseReq;
        req.playerID = GameDataManager.Inst.playerBaseData.userId;
        req.skillTypeID = (uint)skillId;
        req.targetID = targetId;
        req.targetPos = null;
        req.pos.x = MainCityModule.GetHero().transform.localPosition.x;
        req.pos.y = MainCityModule.GetHero().transform.localPosition.z;
        req.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;
        // The slot is written on every send of this overload, which replaces whatever an earlier
        // send left in the cached request.
        req.petArrayPos = (uint)petArrayPos;
        if (toSelf)
        {
            req.targetAngle = 4.712389f - MainCityModule.GetHero().cacheTransform.localEulerAngles.y * Mathf.Deg2Rad;
            req.targetAngle = req.targetAngle % (2 * Mathf.PI);
            req.targetAngle = req.targetAngle < 0 ? req.targetAngle + (2 * Mathf.PI) : req.targetAngle;
            req.targetAngle -= Mathf.PI;
        }
        else
        {
            FightCharacter target = FightControl.GetFightRole(targetId);
            req.targetAngle = Mathf.Atan2(target.cacheTransform.localPosition.z - MainCityModule.GetHero().transform.localPosition.z, target.cacheTransform.localPosition.x - MainCityModule.GetHero().transform.localPosition.x);
        }
        if (petArrayPos != 1)
        {
            MainCityModule.GetHero().useSkillHelpControl.isMsgSending = true;
        }
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(3450, req);
    }

    public void SendUseSkill(int skillId, int petArrayPos)
    {
        map.ReleaseSkillNewReq req = skillUseReq;
        req.playerID = GameDataManager.Inst.playerBaseData.userId;
        req.skillTypeID = (uint)skillId;
        req.targetID = 0;
        req.targetPos = null;
        req.pos.x = MainCityModule.GetHero().transform.localPosition.x;
        req.pos.y = MainCityModule.GetHero().transform.localPosition.z;
        req.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;
        req.targetAngle = 4.712389f - MainCityModule.GetHero().cacheTransform.localEulerAngles.y * Mathf.Deg2Rad;
        req.targetAngle = req.targetAngle % (2 * Mathf.PI);
        req.targetAngle = req.targetAngle < 0 ? req.targetAngle + (2 * Mathf.PI) : req.targetAngle;
        req.targetAngle -= Mathf.PI;
        req.petArrayPos = (uint)petArrayPos;
        if (petArrayPos != 1)
        {
            MainCityModule.GetHero().useSkillHelpControl.isMsgSending = true;
        }
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(3450, req);
    }

    /// <summary>
    /// Cancel uses its own cached request and message id, and it leaves isMsgSending unchanged.
    /// </summary>
    public void SendCanCelSkill(int skillId)
    {
        map.CancelSkillReq req = skillCancelReq;
        req.skillTypeID = (uint)skillId;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(3455, req);
    }
}
