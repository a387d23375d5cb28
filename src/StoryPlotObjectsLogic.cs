/*
 * Collects the story-plot controls under the scene root and, every fifth frame while a hero
 * exists, gives each one the hero's local position so it can test its own trigger. It also acts as
 * their IStoryPlotObjLogic, recording in LocalPrefs which show ids have already fired.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StoryPlotObjectsLogic : SceneLogicPart, IStoryPlotObjLogic
{
	/// <summary>
	/// The list is static, so RegisterObject can add controls without an instance. EnterScene and
	/// Clear both empty it.
	/// </summary>
	private static List<IStoryPlotObjControl> arrOccsList = new List<IStoryPlotObjControl>();
	private const int CHECK_DETECT_RATE = 5;
	private int m_detectRate = 0;

	public override void EnterScene()
	{
		GameObject sceneRootObj = GameObject.Find("SceneRoot");
		arrOccsList.Clear();
		if(sceneRootObj != null)
		{
			sceneRootObj.GetComponentsInChildren(arrOccsList);
			for(int i = 0,imax = arrOccsList.Count;i < imax;i++)
			{
				arrOccsList[i].SetParentLogic(this);
			}
		}
	}

	public override void Update()
	{
		if(MainCityModule.GetHero() == null)
			return;
        m_detectRate++;
        // The counter spaces checks five frames apart; it resets only after a check runs.
        if (m_detectRate >= CHECK_DETECT_RATE)
        {
            StoryPlotObjectDetect();
            m_detectRate = 0;
        }
	}

	public override void Clear()
	{
		base.Clear();
		arrOccsList.Clear();
	}

	/// <summary>
	/// 登记剧情对象
	/// </summary>
	public static void RegisterObject(IStoryPlotObjControl storyObject)
	{
		// Duplicate registrations are ignored, so a control is never tested twice in one pass.
		if(!arrOccsList.Contains(storyObject))
			arrOccsList.Add(storyObject);
	}

	/// <summary>
	/// 剧情对象检测
	/// </summary>
	private void StoryPlotObjectDetect()
	{
		Vector3 pos = MainCityModule.GetHero().transform.localPosition;
		for(int i = 0,imax = arrOccsList.Count;i < imax;i++)
		{
			arrOccsList[i].TestTrigger(pos);
		}
	}

	//================= IStoryPlotObjLogic ================
	//检查记录对象是否触发过
	public bool CheckObjectHasTrigger(int showId)
	{
		// A show id of 0 is never recorded, so it always reads as not yet triggered.
		if(showId == 0)
			return false;
		if(LocalPrefs.GetInt(PlayerPrefsMacro.StoryObjectKey(showId),0) == 0)
			return false;
		return true;
	}

	//记录对象是否触发过
	public void SetObjectHasTrigger(int showId)
	{
		if(showId == 0)
			return;
		// A stored value of 1 marks the id as fired; the check above treats any nonzero value as
		// fired.
		LocalPrefs.SetInt(PlayerPrefsMacro.StoryObjectKey(showId),1);
	}
}
