/*
 * A list of base items. Every enabled database is in InvDatabase.list; FindByID looks an id up in all of them.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvDatabase : MonoBehaviour
{
	static List<InvDatabase> mList = new List<InvDatabase>();

	public List<InvBaseItem> items = new List<InvBaseItem>();

	/// <summary>
	/// The enabled databases.
	/// </summary>
	static public InvDatabase[] list { get { return mList.ToArray(); } }

	void OnEnable () { mList.Add(this); }

	void OnDisable () { mList.Remove(this); }

	/// <summary>
	/// The base item with this id in any enabled database, or null.
	/// </summary>
	static public InvBaseItem FindByID (int id)
	{
		for (int i = 0; i < mList.Count; ++i)
		{
			List<InvBaseItem> items = mList[i].items;
			for (int b = 0; b < items.Count; ++b)
				if (items[b].id == id) return items[b];
		}
		return null;
	}
}
