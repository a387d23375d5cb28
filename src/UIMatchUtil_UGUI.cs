/*
 * Sets the CanvasScaler on the same object once, in Awake: screens at least as wide as the
 * reference aspect match height (1), and narrower ones match width (0). For example, 2340x1080
 * (2.17) against a 1920x1080 reference (1.78) matches height.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 将组件按屏幕分辨率进行比率缩放
/// </summary>
public class UIMatchUtil_UGUI : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    void Awake()
    {
        Apply();
    }

    void Apply()
    {
        var screenRatio = Screen.width * 1.0f / Screen.height;
        var scaler = this.gameObject.GetComponent<CanvasScaler>();
        var referenceWidth = scaler.referenceResolution.x;
        var referenceHieght = scaler.referenceResolution.y;
        var referenceRatio = referenceWidth / referenceHieght;
        if (screenRatio >= referenceRatio)
        {
            scaler.matchWidthOrHeight = 1;
        }
        else
        {
            scaler.matchWidthOrHeight = 0;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
