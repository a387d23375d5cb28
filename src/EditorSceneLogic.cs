/*
 * Scene logic for an editor scene: on entry it spawns three network roles from the hero template
 * whose id is targetTempId. It then notifies moduleWindow when one is set.
 */
using System;
using System.Collections.Generic;
using ConfigData;
using UnityEngine;

public class EditorSceneLogic : BaseSceneLogic
{
	public static Module moduleWindow;

	public static int targetTempId;

	public override void EnterScene()
	{
		// Each role gets id 900 + i and a random position within ±6 on x and z. If the template is
		// missing, nothing is spawned.
		for (int i = 0; i < 3; i++)
		{
			herotemplate hero = ConfigManager.GetConfigData_ItemById<herotemplate>(targetTempId);
			if (hero != null)
			{
				CCharacterInfo_Fight cCharacterInfo_Fight = new CCharacterInfo_Fight();
				cCharacterInfo_Fight.id = (uint)(900 + i);
				float x = UnityEngine.Random.Range(-6f, 6f);
				float z = UnityEngine.Random.Range(-6f, 6f);
				cCharacterInfo_Fight.pos = new Vector3(x, 0f, z);
				cCharacterInfo_Fight.modelID = hero.modelId;
				cCharacterInfo_Fight.anID = hero.aniId;
				cCharacterInfo_Fight.heroTmpId = targetTempId;
				cCharacterInfo_Fight.type = 1;
				mainCity.thingsContainer.CreateNetRole(cCharacterInfo_Fight);
			}
		}
		List<int> list = new List<int>();
		list.AddRange(GameInput.mainSkills);
		if (moduleWindow != null)
		{
			moduleWindow.EnterScene(0f, 0f);
		}
	}

	public override void Update()
	{
		base.Update();
	}
}
