/*
 * List-row renderer for MonsterInfo. It shows "L.level name" and the type id, and drives a
 * selection highlight that every fresh SetData clears.
 */
using UnityEngine;

public class MonsterInfoItem : UIItemRender {

	public UISprite spriteSelect;
	public UILabel labelName;
	public UILabel labelModelName;

	private MonsterInfo monsterInfo;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public override void SetData(object data)
	{
		monsterInfo = data as MonsterInfo;
		labelName.text = string.Format("L.{0} {1}",monsterInfo.monsterLv, monsterInfo.monsterName);
		labelModelName.text = monsterInfo.monsterId.ToString();
		SetSelected(false);
	}

	public override void SetSelected(bool value)
	{
		if (spriteSelect != null)
		{
			spriteSelect.gameObject.SetActive(value);
		}
	}
}
