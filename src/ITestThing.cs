/*
 * Scene object contract exposing transform, bones, effect logic and controller; fight objects add
 * OnSkillDestroyMe.
 */
using UnityEngine;


public interface IBaseThing
{
    Transform transform { get; }
    Transform FindBone(string name);
    EffectLogic GetEffectLogic();
    CharacterController characterController { get; }
}
public interface IFightThing : IBaseThing{
    void OnSkillDestroyMe();
}
