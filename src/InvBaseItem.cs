/*
 * An item of an InvDatabase: its id and the range of levels a game item made from it can take.
 */
using UnityEngine;

[System.Serializable]
public class InvBaseItem
{
	public int id;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
}
