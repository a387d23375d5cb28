/*
 * The items a character has equipped.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvEquipment : MonoBehaviour
{
	List<InvGameItem> mItems = new List<InvGameItem>();

	public List<InvGameItem> equippedItems { get { return mItems; } }

	/// <summary>
	/// Equips the item, in place of an equipped item of the same base item.
	/// </summary>
	public void Equip (InvGameItem item)
	{
		if (item == null) return;
		mItems.RemoveAll(i => i.baseItemID == item.baseItemID);
		mItems.Add(item);
	}
}
