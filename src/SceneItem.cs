/*
 * Makes a map entry clickable with the default click sound. Clicking an entry whose map id is
 * positive and differs from the player's current map sends a change-map notification carrying that
 * id.
 */
using UnityEngine;

public class SceneItem : MonoBehaviour
{

    public int mapId;

    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick = OnClickItem;
		UIEventListener.SetSoundUrl(gameObject, UIEventListener.DefaultSoundUrl);
    }

    private void OnClickItem(GameObject obj)
    {
        SetSelected(true);
    }

    public void SetSelected(bool value)
    {
        if (value && mapId > 0)
        {
            int tempMapId = mapId;
            if (tempMapId == GameDataManager.Inst.playerBaseData.mapId)
                return;

            SureJumpMap();
        }
    }

    void SureJumpMap()
    {
        AppFacade.instance.SendNotification("SERVER_CHANGE_MAP_TO_MAP_ID", mapId);
    }
}
