/*
 * On Start, looks up each ID in itemIDs in InvDatabase and equips a new item with random quality
 * and a level from the item's range. The InvEquipment component is added if it is missing, and
 * unknown IDs only log a warning.
 */
using UnityEngine;

/// <summary>
/// Simple script that will instantiate the specified items when the game starts.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start()
	{
		if (itemIDs != null && itemIDs.Length != 0)
		{
			InvEquipment eq = GetComponent<InvEquipment>();
			if (eq == null) eq = gameObject.AddComponent<InvEquipment>();

			int itemLevel = 12;

			for (int i = 0, imax = itemIDs.Length; i < imax; ++i)
			{
				int id = itemIDs[i];
				InvBaseItem baseItem = InvDatabase.FindByID(id);

				if (baseItem != null)
				{
					InvGameItem item = new InvGameItem(id, baseItem);
					// Random.Range with ints excludes the upper bound, so quality falls in 0..11.
					item.quality = (InvGameItem.Quality)Random.Range(0, itemLevel);
					item.itemLevel = NGUITools.RandomRange(baseItem.minItemLevel, baseItem.maxItemLevel);
					eq.Equip(item);
				}
				else Debug.LogWarning("Can't resolve the item ID of " + id);
			}
		}
		// The component removes itself even when itemIDs is empty, so it only ever runs once.
		Destroy(this);
	}
}
