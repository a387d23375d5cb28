/*
 * Keeps one node selected in a tree view in which clicking a node also opens or closes it. The
 * click handler picks the node to select, and UpdateSelectedNode moves the selection there. Moving
 * the selection marks the node and all its ancestors as selected, opens those ancestors, and
 * raises onChange.
 */
using UnityEngine;

public class UITreeViewTrunkLeafSelect : UITreeView
{
    protected override void HandlerOnClickNode(GameObject obj)
    {
        UITreeNodeRender uiItem = obj.GetComponent<UITreeNodeRender>();
        // The click toggles the node's open state before any selection logic runs, so a click on a
        // branch both expands or collapses it and may change the selection.
        SetNodeOpen(uiItem.key, !uiItem.isOpen);

        if (uiItem.childNodes.Count>0)
        {
            // The current selection is kept only if it is a child of this node at an index above
            // zero. Otherwise the first child is chosen; a childless node selects itself.
            if (_selectedNode != null && uiItem.childNodes.IndexOf(_selectedNode)>0) 
            {
                UpdateSelectedNode(_selectedNode);
            }
            else 
            {
                UpdateSelectedNode(uiItem.childNodes[0]);
            }
        } 
        else
        {
            UpdateSelectedNode(uiItem);
        }
    }

    protected override void UpdateSelectedNode(UITreeNodeRender newNode)
    {
        if (newNode != null)
        {
            // Unless canSelectedTrunkNode is set, a non-leaf node is refused and the old selection
            // stays. Reselecting the same node is also a no-op, so onChange does not fire twice.
            if (!canSelectedTrunkNode && !newNode.isLeaf)
            {
                return;
            }

            if (_selectedNode == newNode)
            {
                return;
            }
        }

        // The old node and every ancestor are unmarked before the new chain is marked. A shared
        // ancestor ends up selected again further down.
        if (_selectedNode != null)
        {
            _selectedNode.SetSelected(false);
            if (_selectedNode.parent != null)
            {
                for (UITreeNodeRender parent = _selectedNode.parent; parent != null; parent = parent.parent)
                {
                    parent.SetSelected(false);
                }
            }
        }

        _selectedNode = newNode;
        if (_selectedNode != null)
        {
            _selectedNode.SetSelected(true);
            if (_selectedNode.parent != null)
            {
                for (UITreeNodeRender parent = _selectedNode.parent; parent != null; parent = parent.parent)
                {
                    parent.SetSelected(true);
                    // Opening each ancestor makes the newly selected node visible even when it was
                    // chosen directly rather than by a click.
                    SetNodeOpen(parent.key, true);
                }
            }
            // onChange fires only when a node ends up selected. Passing null clears the selection
            // without an event.
            TriggerEvent(onChange);
        }
    }
}
