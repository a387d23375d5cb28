/*
 * Holds static minimap editor sizes of 750 by 650 and a baseWidth flag.
 */
using UnityEngine;

public class EditorMiniMapSet
{
    public static float width = 750f;

    public static float height = 650f;

    public static bool baseWidth = true;
}
