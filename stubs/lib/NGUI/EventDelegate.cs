// Stands in for NGUI's EventDelegate: callback lists that controls fire, with one-shot entries; an
// entry set in a view names the method of a target, as the inspector does.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	public MonoBehaviour target;
	public string methodName;
	Callback mCallback;
	public bool oneShot = false;

	public EventDelegate() { }
	public EventDelegate(Callback call) { mCallback = call; }

	public bool isValid { get { return mCallback != null || (target != null && !string.IsNullOrEmpty(methodName)); } }

	public bool Execute()
	{
		if (mCallback == null && isValid) mCallback = (Callback)System.Delegate.CreateDelegate(typeof(Callback), target, methodName);
		if (mCallback == null) return false;
		mCallback();
		return true;
	}

	public override bool Equals(object obj)
	{
		if (obj == null) return !isValid;
		if (obj is Callback) return Equals(mCallback, (Callback)obj);
		EventDelegate del = obj as EventDelegate;
		return del != null && Equals(mCallback, del.mCallback);
	}
	public override int GetHashCode() { return mCallback == null ? 0 : mCallback.GetHashCode(); }

	// Runs every valid entry in order; one-shot entries are removed after they run.
	static public void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		for (int i = 0; i < list.Count;)
		{
			EventDelegate del = list[i];
			if (del != null)
			{
				del.Execute();
				if (i >= list.Count) break;
				if (list[i] != del) continue;
				if (del.oneShot) { list.RemoveAt(i); continue; }
			}
			++i;
		}
	}

	static public bool IsValid(List<EventDelegate> list)
	{
		if (list == null) return false;
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.isValid) return true;
		}
		return false;
	}

	static public EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

	// An equal callback already in the list is not added twice.
	static public EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		if (list == null) return null;
		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.Equals(callback)) return del;
		}
		EventDelegate ed = new EventDelegate(callback);
		ed.oneShot = oneShot;
		list.Add(ed);
		return ed;
	}
}
