/*
 * Drives mouse-and-key placement of one selected monster. While a monster is selected, Q and E
 * turn it and it follows the ground under the cursor. A left click confirms it through
 * MonsterEditorPanel, and a right click or Escape drops it. With nothing selected, a left click on
 * a character picks it through SetTarget. The selected monster is drawn half transparent and made
 * opaque again when it is confirmed or replaced.
 */
using UnityEngine;

public class MonsterEditorManger : MonoBehaviour
{

    public static MonsterEditorManger ins;
    
    void Start()
    {
        ins = this;
    }

    private bool _isWork = false;

    private DummyCharacter currMonster;

	public MonsterInfo currMonsterInfo;
    void Update()
    {
        if (_isWork)
        {
            // GetKey repeats every frame while the key is held, so the heading changes 5 degrees
            // per frame and is stored in info.angle as well as applied to the facing.
            if (Input.GetKey(KeyCode.Q))
            {
                currMonster.info.angle -= 5;
                currMonster.LookAtEuler(new Vector3(0, currMonster.info.angle, 0));
            }
            else if (Input.GetKey(KeyCode.E))
            {
                currMonster.info.angle += 5;
                currMonster.LookAtEuler(new Vector3(0, currMonster.info.angle, 0));
            }


            Vector3 pos = Vector3.zero;

            if (GetMouseNavPos(out pos))
            {
                currMonster.info.pos = pos;
                currMonster.transform.position = pos;


                // The click is checked after the position update, so the confirmed info carries
                // this frame's ground point.
                if (Input.GetMouseButtonDown(0))
                {
                    currMonsterInfo.hasCreate = true;
                    currMonster.avatarControl.avatarMaterial.SetColor(OUT_HIDE_COLOR);
                    MonsterEditorPanel.ins.OnSureAddMonster(currMonsterInfo);
                    MonsterEditorPanel.ins.CreateNewMonster(currMonsterInfo);
                }
            }


            if (Input.GetMouseButtonDown(1) || Input.GetKeyDown(KeyCode.Escape))
            {
                MonsterEditorPanel.ins.RemoveOldMonster(currMonsterInfo);
                currMonster = null;
                currMonsterInfo = null;
                _isWork = false;
            }


        }
        else
        {
            if (ins.currMonsterInfo == null)
            {
                // Only a click over the scene counts: a hit on any NGUI collider except
                // UIPanelMainCity ends the frame without picking.
                if (Input.GetMouseButtonDown(0))
                {

                    RaycastHit hit;

                    if (Physics.Raycast(MonsterEditorPanel.ins.nguiCamera.ScreenPointToRay(Input.mousePosition), out hit, 1000, LayerMask.GetMask(BattleTools.layer_Ngui)))
                    {

                        if (hit.collider.gameObject.name != "UIPanelMainCity")
                        {
                            return;
                        }
                    }

                    if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 1000, LayerMask.GetMask(BattleTools.layer_Character)))
                    {
                        DummyCharacter dummyCharacter = hit.collider.gameObject.GetComponent<DummyCharacter>();


                        MonsterInfo info;
                        if (dummyCharacter != null && MonsterEditorPanel.ins.monsterDic.TryGetValue(dummyCharacter.info.id, out info))
                        {
                            ins.SetTarget(info);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Refuses a position when the cursor is outside the game view or over UI other than
    /// UIPanelMainCity. Otherwise it casts onto the ground layer and lets BattleTools adjust the Y
    /// of the hit point.
    /// </summary>
    private bool GetMouseNavPos(out Vector3 result)
    {
        result = Vector3.zero;


        if (Input.mousePosition.x < 0 || Input.mousePosition.x > Screen.width || Input.mousePosition.y < 0 || Input.mousePosition.y > Screen.height)
        {
            return false;
        }

        RaycastHit hit;

        if (Physics.Raycast(MonsterEditorPanel.ins.nguiCamera.ScreenPointToRay(Input.mousePosition), out hit, 1000, LayerMask.GetMask(BattleTools.layer_Ngui)))
        {

            if (hit.collider.gameObject.name != "UIPanelMainCity")
            {
                return false;
            }
        }

        if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 1000, LayerMask.GetMask(BattleTools.layer_Ground)))
        {
            BattleTools.GetFixYPosition(hit.point, out result);
            return true;
        }

        return false;
    }
    static readonly Color OUT_HIDE_COLOR = new Color(1, 1, 1, 1);
    static readonly Color SELF_HIDE_COLOR = new Color(1, 1, 1, 0.5f);

    public void SetTarget(MonsterInfo info)
    {

        // Returns without changing the selection when the id does not resolve to a DummyCharacter.
        var t = MainCityModule.instance.thingsContainer.GetCharacter(info.info.id) as DummyCharacter;
        if(t==null)
        {
            return;
        }
        // A previous pick that was never confirmed is handed to RemoveOldMonster; a confirmed one
        // is only made opaque again.
        if (currMonsterInfo != null && !currMonsterInfo.hasCreate)
        {
            MonsterEditorPanel.ins.RemoveOldMonster(currMonsterInfo);
        }
        else if (currMonster != null)
        {
            currMonster.avatarControl.avatarMaterial.SetColor(OUT_HIDE_COLOR);
        }

        currMonster = t;
        currMonsterInfo = info;

        currMonster.avatarControl.avatarMaterial.SetColor(SELF_HIDE_COLOR);

        _isWork = currMonster != null;
    }
    public bool isWork => _isWork;
}
