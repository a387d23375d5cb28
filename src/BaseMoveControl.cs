/*
 * Plain base class for movement logic driven by its owning fight character; subclasses override
 * Update and LateUpdate.
 */
using UnityEngine;

/// <summary>
/// 移动控制.
/// 支持非步进的动画,因为动画需要使用物理控制
/// </summary>
public class BaseMoveControl
{

    /// <summary>
    /// 移动速度
    /// </summary>
    public float moveSpeed = 0;
    public FightCharacter owner;

    protected CharacterController _characterController;

    public CharacterController characterController
    {
        get
        {
            // Looked up from the owner on first use and then cached. It is looked up again while
            // still null.
            if (_characterController == null)
            {
                _characterController = owner.GetComponent<CharacterController>();
            }
            return _characterController;
        }
    }

    public Vector3 moveTargetPosition;

    public virtual void Update()
    {

    }

    public virtual void LateUpdate()
    {

    }



}
