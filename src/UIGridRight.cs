/*
 * Places the grid's children from the origin toward negative x and downward, wrapping after
 * maxPerLine items (no wrapping when it is zero or less); arrangement 0 fills rows, any other
 * value fills columns, and children whose names have 30 or more characters are skipped.
 */
using System.Collections.Generic;

using UnityEngine;

public class UIGridRight : global::UIGrid
{
	#region method

	protected override void ResetPosition (List<Transform> list)
	{
        mReposition = false;
        
        int x = 0;
        int y = 0;

        for(int i = 0, max = list.Count; i < max; i++)
        {
            Transform t = list[i];

            if (t.name.Length >= 30)
                continue;

            float z = t.localPosition.z;
            t.localPosition = (int)arrangement == 0 ? new Vector3(-cellWidth * x, -cellHeight * y, z) : new Vector3(-cellWidth * y, -cellHeight * x, z);

            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
	}

	#endregion
}
