/*
 * Tilts a fight character's body container to follow the ground slope ahead, either while riding
 * or always when isAlways is set. LateUpdate probes the ground a few units in front and turns the
 * direction to that point into a local look rotation. It then eases the container toward that
 * rotation every frame, and redoes the probe only when position or facing has changed.
 */
using UnityEngine;

/// <summary>
/// 地形适应.为了减少消耗,在朝向不变时不计算.
/// </summary>
public class AdaptGroundControl : BaseComControl
{
    float forwardCheckDistance = 3;

    private bool isRide;
    Vector3 oldPos = Vector3.zero;
    Vector3 oldforward = Vector3.zero;

    /// <summary>
    /// 是否做一直做此控制.否则仅在骑乘中运行
    /// </summary>
    public bool isAlways;
    Quaternion faceRotate;

    void Start()
    {

    }
    private void OnDisable()
    {
        FightCharacter fightChar = owner as FightCharacter;
        if (fightChar == null)
        {
            return;
        }
        fightChar.container.transform.localRotation = Quaternion.identity;
    }
    private void OnEnable()
    {
        // A far-off position forces the probe to run on the first frame after enabling.
        oldPos = new Vector3(20000, 20000, 20000);
        faceRotate = new Quaternion();
        oldforward = Vector3.zero;
    }
    // Update is called once per frame
    void LateUpdate()
    {
        FightCharacter fightChar = owner as FightCharacter;
        if (fightChar == null)
        {
            enabled = false;
            return;
        }

        if (isAlways || fightChar.isRide)
        {
            Vector3 pos = owner.transform.position;
            Transform body = fightChar.container.transform;


            // Moving more than 0.01 units (0.0001 squared) or turning triggers a new probe.
            // Otherwise the last target rotation is reused.
            if ((pos - oldPos).sqrMagnitude > 0.0001f || owner.transform.forward != oldforward)
            {
                Vector3 checkPos = owner.transform.position + owner.transform.forward * forwardCheckDistance;
                checkPos += Vector3.up * 5;

                RaycastHit hitInfo;
                if (Physics.Raycast(checkPos, Vector3.down, out hitInfo, 30, BattleTools.GetLayerMask(BattleTools.layer_Ground)))
                {
                    checkPos = hitInfo.point;
                }
                else
                {
                    // With no ground under the probe, the point stays at the character's height,
                    // so the target rotation becomes level.
                    checkPos.y = pos.y;
                }

                var lookDir = (checkPos - pos).normalized;
                lookDir = body.parent != null ? body.parent.InverseTransformDirection(lookDir) : lookDir;
                faceRotate = new Quaternion();
                faceRotate.SetLookRotation(lookDir, Vector3.up);

                oldPos = pos;
                oldforward = owner.transform.forward;
            }

            // Closing 20% of the remaining angle each frame smooths the jumps between probes.
            body.localRotation = Quaternion.Slerp(body.localRotation, faceRotate, 0.2f);
        }
        else
        {
            //不一直运行.仅当骑乘中运行
            if (isRide != fightChar.isRide)
            {
                //reset
                fightChar.container.transform.localRotation = Quaternion.identity;
            }
        }

        // Remembering the ride state lets the non-always branch reset the tilt once, on the frame
        // riding starts or stops.
        isRide = fightChar.isRide;
    }


}
