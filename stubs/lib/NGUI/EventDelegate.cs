// Stands in for NGUI's EventDelegate: callback lists that controls fire, with one-shot entries; an entry set
// in a view calls its target's method by name with the parameters given there.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	// A value that a view hands to the method.
	[System.Serializable]
	public class Parameter
	{
		public int value;
	}

	public MonoBehaviour target;
	public string methodName;
	public Parameter[] parameters;
	Callback mCallback;
	public bool oneShot = false;

	public EventDelegate() { }
	public EventDelegate(Callback call) { mCallback = call; }

	public bool isValid { get { return mCallback != null || (target != null && !string.IsNullOrEmpty(methodName)); } }

	public bool Execute()
	{
		if (mCallback != null)
		{
			mCallback();
			return true;
		}
		if (!isValid) return false;
		object[] args = new object[parameters == null ? 0 : parameters.Length];
		for (int i = 0; i < args.Length; i++) args[i] = parameters[i].value;
		target.GetType().GetMethod(methodName).Invoke(target, args);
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
