/*
 * Top window that shows an image passed to Show as a Base64 string. ModuleAwake takes the texture
 * and the close button from UIStorage and wires up closing; Close also sends a call through the
 * platform bridge when one exists.
 */
using UnityEngine;

public class LoginScanChangeAccountTip : UITopWindow
{
    private UITexture _targetTexture;
    private GameObject _closeBtn;
    private Texture2D _loadedTexture;

    public override void ModuleAwake()
    {
        base.ModuleAwake();
        var storage = gameObject.GetComponent<UIStorage>();
        _targetTexture = storage.GetObject("targetTexture") as UITexture;
        _closeBtn = storage.GetObject("closeBtn") as GameObject;

        RegisterCloseEvent(_closeBtn);
    }

    public override void Show(object data)
    {
        base.Show(data);
        // Data that is not a string is ignored, and the texture keeps its previous image.
        if (data != null && data is string)
        {
            DisplayBase64Image((string)data);
        }
    }

    public override void Close()
    {
        base.Close();
        if (PluginsBridge.BridgeControl.Instance.bridge != null)
        {
            PluginsBridge.BridgeControl.Instance.bridge.callOtherFunction(642, "{}");
        }
    }

    void DisplayBase64Image(string base64)
    {
        try
        {
            // 如果包含前缀（例如 "data:image/png;base64,"），去掉它
            if (base64.Contains(","))
            {
                // Keeps the segment after the first comma, so "data:image/png;base64,AAAA" becomes
                // "AAAA".
                base64 = base64.Split(',')[1];
            }

            // Base64 解码为字节数组
            byte[] imageData = System.Convert.FromBase64String(base64);

            // 加载字节数组为 Texture
            Texture2D texture = new Texture2D(2, 2); // 初始大小可以随便设置
            // LoadImage resizes the 2x2 placeholder to the decoded size. It returns false for data
            // that is not PNG or JPG, and then the widget is left unchanged.
            bool success = texture.LoadImage(imageData); // 解压字节数据，自动调整大小
            if (success)
            {
                // 设置到 RawImage
                _targetTexture.mainTexture = texture;
                _targetTexture.MakePixelPerfect();
                if (_loadedTexture != null && _loadedTexture != texture)
                {
                    Destroy(_loadedTexture);
                }
                _loadedTexture = texture;
            }
            else
            {
                Destroy(texture);
            }
        }
        catch (System.Exception ex)
        {
            // Malformed Base64 throws inside FromBase64String, and the error is only logged here.
            Debug.LogError("Base64 转换失败: " + ex.Message);
        }
    }
}
