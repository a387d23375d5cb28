/*
 * On click, picks a random entry from the first InvDatabase list and equips it on equipment with
 * random quality and level. It does nothing if equipment is unset or the list is empty.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Example script showing how it's possible to equip a random item from a database of items onto the equipment.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;
		List<InvBaseItem> items = InvDatabase.list[0].items;
		if (items.Count == 0) return;
			
		int itemLevel = 12;

		int id = Random.Range(0, items.Count);
		InvBaseItem item = items[id];
		// The item's position in the list is passed as its id.
		InvGameItem gameItem = new InvGameItem(id, item);
		gameItem.quality = (InvGameItem.Quality)Random.Range(0, itemLevel);
		gameItem.itemLevel = NGUITools.RandomRange(item.minItemLevel, item.maxItemLevel);
		equipment.Equip(gameItem);
	}
}
