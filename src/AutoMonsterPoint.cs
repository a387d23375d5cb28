/*
 * Spawns copies of the chosen object wherever a click lands on ground in the main camera's view.
 * Every copy is kept in a list, so a context-menu command can log the positions of the copies that
 * are still active.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class AutoMonsterPoint : MonoBehaviour
{
    public GameObject monster;
    /// <summary>
    /// Grows with each placement and is never pruned; destroyed or inactive entries are skipped
    /// when printing.
    /// </summary>
    private List<GameObject> monsters = new List<GameObject>();
    void Start()
    {
    }

    void Update()
    {
    }

    [ContextMenu("DrawPoints")]
    void DrawPoints()
    {
	    StringBuilder txt = new StringBuilder();
        for (int i = 0, size = monsters.Count; i < size; i++)
		{
            if (monsters[i] == null || !monsters[i].activeInHierarchy)
                continue;

            Vector3 pos = monsters[i].transform.position;
            txt.AppendFormat("x:{0}\ty:{1}\tz:{2}\n", pos.x, pos.y, pos.z);
        }
        Debug.Log(txt.ToString());
        Debug.Log("Done");
    }

    void OnClick()
    {
        // Clicks outside the game window are ignored, so no ray is cast from an off-screen point.
        if (Input.mousePosition.x < 0 || Input.mousePosition.x > Screen.width ||
            Input.mousePosition.y < 0 || Input.mousePosition.y > Screen.height)
            return;

        RaycastHit hit;
        var hitFlag = Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 1000, LayerMask.GetMask(new string[] 
        {
            BattleTools.layer_Ground,
            BattleTools.layer_Character,
            BattleTools.layer_PlayerName
        }));
        if (hitFlag)
        {
            // Hits on characters or name labels are caught by the mask but spawn nothing, so only
            // ground hits place a copy.
            if (hit.collider.gameObject.layer != LayerMask.NameToLayer(BattleTools.layer_Character) &&
                hit.collider.gameObject.layer != LayerMask.NameToLayer(BattleTools.layer_PlayerName))
            {
                var go = GameObject.Instantiate(monster, this.transform);
                go.transform.position = hit.point;
                go.transform.localRotation = Quaternion.identity;
                go.transform.localScale = Vector3.one * 250;
                go.layer = LayerMask.NameToLayer(BattleTools.layer_Default);
                // The collider is turned off so the new copy cannot take later ray hits itself.
                var col = go.GetComponent<Collider>();
                if (col != null)
                    col.enabled = false;
                monsters.Add(go);
            }
        }
    }

}
