/*
 * Forwards NGUI clicks to the onClick delegates. It drops clicks that arrive while an attached
 * UIButtonColor is disabled, or within cdTime seconds of the last accepted click.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIButtonClickCD : MonoBehaviour
{
    public float cdTime = 0.300f;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    private float lastClickTime = 0;

    private UIButtonColor button;

    void Start()
    {
        button = GetComponent<UIButtonColor>();
    }

    public bool isCding
    {
        get
        {
            // This uses unscaled real time, so pausing via Time.timeScale does not stretch the
            // cooldown. With 0.3, a click 0.2s after the last accepted one is dropped.
            return (Time.realtimeSinceStartup - lastClickTime) < cdTime;
        }
    }

    protected void OnClick()
    {
        if (button!=null && !button.isEnabled)
        {
            return;
        }
        if (isCding)
        {
            return;
        }
        // Only accepted clicks restart the cooldown.
        lastClickTime = Time.realtimeSinceStartup;
        EventDelegate.Execute(onClick);
    }
}
