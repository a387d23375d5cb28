/*
 * Turns a click on any object in clickList into an OnClick message sent to this GameObject, and
 * gives each of those objects the default click sound.
 */
using UnityEngine;

public class UIEventBinder : MonoBehaviour
{

    public GameObject[] clickList;

    void Awake()
    {
        Init();    
    }

    void Init()
    {
        for(int i=0; i< clickList.Length; i++)
        {
            // Assigning onClick replaces whatever handler the listener already had on that object.
            UIEventListener.Get(clickList[i]).onClick = HanlderOnClick;
            UIEventListener.SetSoundUrl(clickList[i], UIEventListener.DefaultSoundUrl);
        }
    }
    void HanlderOnClick(GameObject go)
    {
        // DontRequireReceiver keeps the call silent when no script here handles OnClick.
        gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
