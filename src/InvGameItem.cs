/*
 * An item made from an InvBaseItem: the base item's id, its quality and its level.
 */
using UnityEngine;

[System.Serializable]
public class InvGameItem
{
	// Twelve qualities: the examples pick one with Random.Range(0, 12).
	public enum Quality
	{
		Q0,
		Q1,
		Q2,
		Q3,
		Q4,
		Q5,
		Q6,
		Q7,
		Q8,
		Q9,
		Q10,
		Q11,
	}

	public int baseItemID;
	public Quality quality = Quality.Q0;
	public int itemLevel = 1;
	public InvBaseItem baseItem;

	public InvGameItem (int id, InvBaseItem bi)
	{
		baseItemID = id;
		baseItem = bi;
	}
}
