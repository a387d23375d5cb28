/*
 * Attaches this character as a passenger to another player's mount. EnableShareRide blocks player
 * control. It then either queues the host id while the host is still cached, or reads the host's
 * mount display config to get the rider bone and guest animations and hide wing and weapon. Update
 * retries one queued id every checkTime seconds. While the ride is enabled, Update copies the
 * rider bone's position and rotation onto this character each frame and switches between the move
 * and stand animations with the host. DisableShareRide releases control and restores the avatar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveShareRideControl : BaseComControl
{
    private bool m_isEnbale = false;
    private uint m_playerId = 0;
    private bool m_isPlayAction = false;
    /// <summary>
    /// Host ids waiting until FightControl no longer reports them as cached; the Contains check
    /// keeps each id in the queue once.
    /// </summary>
    private Queue<uint> m_cacheQueue = new Queue<uint>();
    private float lastCheckTime;
    private float checkTime = 0.5f;
    private string boneRiderName="";
    private string boneRiderMoveAni="";
    private string boneRiderStandAni="";


    public void EnableShareRide(uint playerId)
    {
        (owner as FightCharacter).stateControl.SetState(EnumState.State_ContControl, true);
        m_isForbitControl = true;
        if (FightControl.CheckIsInCacheRole(playerId))
        {
            if (!m_cacheQueue.Contains(playerId))
            {
                m_cacheQueue.Enqueue(playerId);
            }
            return;
        }
        var hero = FightControl.GetFightRole(playerId);
        if (hero == null)
        {
            return;
        }
        m_isEnbale = true;
        m_playerId = playerId;

        //获取坐骑表现ID
        int showId = (hero.info as CCharacterInfo_Fight_Hero).m_mounts;
        if (ConfigManager.GetConfigData_Dic<ConfigData.EquipDisplayInfo>().TryGetValue(showId, out var obj))
        {
            var data = obj as ConfigData.EquipDisplayInfo;
            // boneName's second entry names the rider bone; with fewer than two entries the name
            // is set empty, and the next Update disables the ride.
            boneRiderName = data.boneName.Count >= 2 ? data.boneName[1] : "";
            boneRiderMoveAni = data.body_move_guest;
            boneRiderStandAni = data.body_Stand_guest;

            //隐藏翅膀、武器
            if (data.hideWing > 0)
            {
                (owner as FightCharacter).SetAvatarCell(AvatarCellType.wing, 0);
            }

            // Slot 2 (wing) and slot 3 (weapon) are set to 0 while riding; DisableShareRide puts
            // back m_wing and m_weapon.
            if (data.hideweapon > 0)
            {
                (owner as FightCharacter).SetAvatarCell(AvatarCellType.weapon, 0);
            }
        }

        LuaFacade.SendNotification("MAP_HERO_PLAY_PARTNER_RIDER_ID_CHANGE_FINISH");
    }

    private bool m_isForbitControl = false; 
    /// <summary>
    /// Control is released whenever it was blocked, even if the ride never became active because
    /// the host was queued or missing; the avatar, gravity and position are restored only for an
    /// active ride.
    /// </summary>
    public void DisableShareRide()
    {
        if (m_isForbitControl)
        {
            m_isForbitControl = false;
            (owner as FightCharacter).stateControl.SetState(EnumState.State_ContControl, false);
        }
        if (!m_isEnbale)
        {
            return;
        }
        (owner as FightCharacter).SetAvatarCell(AvatarCellType.wing, (owner.info as CCharacterInfo_Fight_Hero).m_wing);
        (owner as FightCharacter).SetAvatarCell(AvatarCellType.weapon, (owner.info as CCharacterInfo_Fight_Hero).m_weapon);

        (owner as FightCharacter).enableAutoGravity = true;
        (owner as FightCharacter).SetPosition(owner.transform.position.x, owner.transform.position.z);
        (owner as FightCharacter).PlayStand(true);
        m_isEnbale = false;
        m_playerId = 0;
    }

    public override void Update()
    {
        // At most one queued id is retried per checkTime (0.5 s); an id that is still cached is
        // queued again by EnableShareRide.
        if(Time.timeSinceLevelLoad-lastCheckTime>checkTime&&m_cacheQueue.Count > 0)
        {
            lastCheckTime = Time.timeSinceLevelLoad;
            var playerId = m_cacheQueue.Dequeue();
            EnableShareRide(playerId);
        }
        if(!m_isEnbale)
        {
            return;
        }

        var hero = FightControl.GetFightRole(m_playerId);
        if (hero == null)
        {
            return;
        }
        if(string.IsNullOrEmpty(boneRiderName))
        {
            DisableShareRide();
            return;
        }
        // The bone is looked up every frame; if it is absent, this character's transform is left
        // as it was.
        var roleBone = BattleTools.FindChildRecursive(hero.transform, boneRiderName);
        if (roleBone == null)
        {
            return;
        }
        if (hero.isMoving)
        {
            (owner as FightCharacter).Play(boneRiderMoveAni);
        }
        else
        {
            (owner as FightCharacter).Play(boneRiderStandAni);
        }
        owner.transform.position = roleBone.position;
        owner.transform.eulerAngles = roleBone.eulerAngles;
    }
}
