/*
 * Loads a named UI texture when none is assigned and puts it on a UITexture, added if missing. The
 * load item is kept so OnDestroy can clear its fnComplete.
 */
using UnityEngine;

public class UITextureMainTextureLoad : MonoBehaviour
{
    private void Start()
    {
        // An assigned texture skips loading, and UpdateUITexture then never runs.
        if (this.texture2D == null)
        {
            string uitexturePath = UrlManager.GetUITexturePath(this.textureName);
            this.curLoadDataItem = GameVars.loader.Load(uitexturePath, delegate ()
            {
                this.texture2D = GameVars.loader.GetData_Obj<Texture2D>(uitexturePath);
                this.UpdateUITexture();
            }, null, null, null, 0, 0, false);
        }
    }

    private void UpdateUITexture()
    {
        UITexture orAddComponent = NGUITools.AddMissingComponent<UITexture>(base.gameObject);
        orAddComponent.mainTexture = this.texture2D;
    }

    private void OnDestroy()
    {
        if (this.curLoadDataItem != null)
        {
            this.curLoadDataItem.fnComplete = null;
        }
    }

    public string textureName = "mainTexture";
    public Texture2D texture2D;
    private LoadUtil.LoadDataItem curLoadDataItem;
}
