/*
 * Lays a shared dark mask on a child UITexture. Init builds one 2x2 black Alpha8 texture, once,
 * for all masks. Start applies it at alpha 0.8, only when uiTexture was not assigned, using the
 * first child UITexture found.
 */
using UnityEngine;

public class UIMask : MonoBehaviour
{
    public UITexture uiTexture;
    public UIWidget content;

    public static Texture2D maskTexture;
    static bool isInit = false;
    public static void Init()
    {
        if (isInit) return;
        isInit = true;
        maskTexture = new Texture2D(2, 2, TextureFormat.Alpha8, false);
        Color maskColor = Color.black;
        maskTexture.SetPixels(new Color[] { maskColor, maskColor, maskColor, maskColor });
        maskTexture.Apply();
    }

    void Start()
    {
        Init();

        if(uiTexture == null)
        {
            uiTexture = GetComponentInChildren<UITexture>();
            uiTexture.mainTexture = maskTexture;
            uiTexture.alpha = 0.8f;
        }
    }
}
