/*
 * Issues pet ids and picks spawn points scattered around a fighter.
 */
using UnityEngine;

public class ScenePetUtil
{
	private const uint PET_ID_FIRST = 3;
	private const uint PET_ID_END = 999;
	static private uint index = PET_ID_FIRST;

	public static uint CreatePetId()
	{
		index++;
		if(index >= PET_ID_END)
		{
			index = 0;
		}
		// Starting from index 3, the first id is 4004. Once index reaches 999 it wraps to 0 and
		// the id is 4000.
		return index + 4000;
	}

	public static void EnterScene()
	{
		index = 0;
	}


	public static Vector3 GetRandomPos(FightCharacter character)
	{
		Vector3 pos = character.transform.localPosition;

		pos.x += (UnityEngine.Random.value - 0.5f)*3;
		pos.z += (UnityEngine.Random.value - 0.5f)*3;



		return pos; 
	}


}
