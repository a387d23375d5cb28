/*
 * Popup that shows one log text and hands control back to the LogManager on the common object.
 * Close re-enables NGUI input and shows the next queued entry; clear re-enables input and empties
 * the queue.
 */
using UnityEngine;
using UnityEngine.UI;

public class LogWindow : MonoBehaviour
{

    public Text text;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    public void OnClickClose()
    {
        Destroy(gameObject);
        UICamera.ignoreAllEvents = false;
        LogManager log = GameVars.getCommonObj().GetComponent<LogManager>();
        log.isHanding = false;
        log.ShowLog();
    }

    public void OnClickClear()
    {
        Destroy(gameObject);
        UICamera.ignoreAllEvents = false;
        LogManager log = GameVars.getCommonObj().GetComponent<LogManager>();
        log.Clear();
    }

    public void OnClickClipboard()
    {
        NGUITools.clipboard = text.text;
    }

    public void SetText(string value)
    {
        this.text.text = value;
    }
}
