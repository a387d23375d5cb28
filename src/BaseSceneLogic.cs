/*
 * Base class for per-scene logic, with empty virtual hooks for entering, updating, notifications,
 * clearing and destroying. The static dispatcher is shared by every scene logic instance. The
 * string constants name the events sent through it. OnDestroy replaces the dispatcher, which drops
 * every listener registered on the old one, including those added in subclass constructors.
 */
using UnityEngine;

public class BaseSceneLogic
{
	public static UEventDispatcher sceneEventDispatcher = new UEventDispatcher();

	public MainCityModule mainCity;

	public const string Event_MyHeroStartUseSkill = "SceneLogic_Event_MyHeroStartUseSkill";

	public const string Event_MyHeroDoneUseSkill = "SceneLogic_Event_MyHeroDoneUseSkill";

	public const string Event_AddCharacter = "SceneLogic_Event_AddCharacter";

	public const string Event_RemoveCharacter = "SceneLogic_Event_RemoveCharacter";

	public const string Event_MyHeroStartGotoPosition = "SceneLogic_Event_MyHeroStartGotoPosition";

	public const string Event_ShowSkillUI = "SceneLogic_Event_ShowSkillUI";

	public const string Event_HideSkillUI = "SceneLogic_Event_HideSkillUI";

	public const string Event_SkillHit = "SceneLogic_Event_SkillHit";

	public const string Event_AddMonster = "SceneLogic_Event_AddMonster";

	public const string Event_RemoveMonster = "SceneLogic_Event_RemoveMonster";

	public virtual void EnterScene()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void HandleNotification(PureMVC.INotification notification)
	{
	}

	public virtual void Clear()
	{
	}

	public virtual void OnDestroy()
	{
		sceneEventDispatcher = new UEventDispatcher();
	}
}
