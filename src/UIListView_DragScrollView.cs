/*
 * Drag-scroll component for list items, with an empty OnDisable handler.
 */
using UnityEngine;

public class UIListView_DragScrollView : UIDragScrollView
{
	private void OnDisable()
	{
	}
}
