/*
 * Adds simple movement physics to a character: a fixed-speed walk to a target point, velocity from
 * MotionUtils, and gravity when neither runs. UpdatePhysics picks one of the three each frame in
 * that order of priority. StartPhysicMove arms the walk, and StopPhysicMove or ClearAllMotion
 * cancel it. All motion goes through characterController.Move, and gravity builds up in curGravity
 * until the controller reports it is grounded.
 */
using System;
using UnityEngine;

public class PhysicCharacter : BaseCharacter
{
    public bool inAir
    {
        get
        {
            // Casts 1 unit down from 0.5 above the position on the ground layer, so the character
            // counts as airborne once the ground is more than 0.5 below it.
            return !Physics.Raycast(new Ray(transform.position + new Vector3(0, 0.5f, 0), Vector3.down), 1f, BattleTools.GetLayerMask(BattleTools.layer_Ground));
        }
    }

    public Vector3 curGravity = Vector3.zero;
    public bool enableAutoGravity = true;
    public MotionUtils motionUtils = new MotionUtils();

    public Vector3 physicMoveEndPos;
    public float physicMoveSpeed;
    public bool isPhysicMoveDone;


    public bool isPhysicsMove;

    public virtual float UpdatePhysics()
    {
        //自定义移动
        float disLeft = -1;
        if (isPhysicsMove)
        {
            disLeft = UpdatePosMove();
            // UpdatePosMove returns -1 while the target is still ahead and the leftover step (0 or
            // more) once it is reached; reaching it ends the walk.
            isPhysicMoveDone = disLeft >= 0;
            if (isPhysicMoveDone)
            {
                isPhysicsMove = false;
            }
        }
        //施加速度
        else if (motionUtils.enable)
        {
            Vector3 v = motionUtils.Update(Time.deltaTime);
            // The motion velocity is local and is turned by the controller's rotation before
            // moving.
            v = characterController.transform.rotation * v;
            characterController.Move(v);
        }
        else
        {
            applyGravity();
        }

        return disLeft;
    }

    /// <summary>
    /// 可以用距离指定路程的移动
    /// </summary>
    public virtual float UpdateGoOnPhysics(float dis)
    {
        //自定义移动
        float disLeft = -1;
        if (isPhysicsMove)
        {
            disLeft = UpdatePosMove(dis);
            isPhysicMoveDone = disLeft >= 0;
            if (isPhysicMoveDone)
            {
                isPhysicsMove = false;
            }
        }
        return disLeft;
    }

    public virtual void StopPhysicMove()
    {
        isPhysicsMove = false;
    }

    public void ClearAllMotion()
    {
        StopPhysicMove();
        motionUtils.Clear();
    }

    public void StartPhysicMove(Vector3 position, float speed)
    {
        isPhysicsMove = true;
        physicMoveEndPos = position;
        physicMoveSpeed = speed;
        isPhysicMoveDone = false;
    }

    public void MoveAndApplyGravity(Vector3 move)
    {
        // Standing still on the ground does nothing, so curGravity does not build up there.
        if (move == Vector3.zero && characterController.isGrounded)
        {
            return;
        }
        // Gravity accumulates every frame as a velocity and is added to the move scaled by the
        // frame time; it resets to zero on landing.
        curGravity += BattleTools.gravity * Time.deltaTime;
        characterController.Move(move + curGravity * Time.deltaTime);
        if (characterController.isGrounded)
        {
            curGravity = Vector3.zero;
        }
    }

    protected virtual bool stateCanApplyGravity()
    {
        return true;
    }

    public void applyGravity()
    {
        if (enableAutoGravity && stateCanApplyGravity())
            MoveAndApplyGravity(Vector3.zero);
    }

    public float UpdatePosMove()
    {
        // Height is dropped, so only ground-plane distance to the target counts.
        Vector3 pp = physicMoveEndPos - transform.position; pp.y = 0;
        // Example: speed 6 at 0.1 s per frame gives a step of 0.6. With 0.4 left, the move is cut
        // to 0.4 and 0.2 is returned; with 2 left, it moves 0.6 and returns -1.
        float disLeft = physicMoveSpeed * Time.deltaTime;
        float dis = pp.magnitude;

        float r = -1;
        if (disLeft >= dis)
        {
            r = disLeft - dis;
            disLeft = dis;
        }

        pp.Normalize();
        MoveAndApplyGravity(pp * disLeft);

        return r;
    }

    public float UpdatePosMove(float moveDistance)
    {
        Vector3 pp = physicMoveEndPos - transform.position; pp.y = 0;
        float dis = pp.magnitude;
        float r = -1;
        if (moveDistance >= dis)
        {
            r = moveDistance - dis;
            moveDistance = dis;
            moveDistance = dis;
        }
        pp.Normalize();
        MoveAndApplyGravity(pp * moveDistance);

        return r;
    }
}
