/*
 * Hides a target object when enabled and shows it once delayTime seconds of scaled time have
 * passed, once per enable.
 */
using UnityEngine;

public class DelayActiveObj : MonoBehaviour
{
    public GameObject obj;
    public float delayTime;
    private float waitTime;
    bool isDone=false;
    bool isInit = false;
    void Awake()
    {

    }
    // Use this for initialization
    void Start()
    {
        Init();
    }
    void Init()
    {
        if (isInit)
            return;
        isInit = true;

        if (gameObject.activeInHierarchy && enabled)
            OnEnable();
    }
    void OnEnable()
    {
        // OnEnable calls before Start are ignored; Init in Start replays this call once the
        // component is set up.
        if (!isInit)
            return;
        isDone = false;

        if(obj!=null)
            obj.SetActive(false);

        waitTime = delayTime;
        // A zero delay shows the object within this same call instead of a frame later, because
        // the countdown drops below zero at once.
        if (waitTime == 0)
            LateUpdate();
    }
    void OnDisable()
    {
    }

    // Update is called once per frame
    void LateUpdate()
    {
        if (!isInit)
            Init();

        if (isDone)
            return;

        waitTime -= Time.deltaTime;

        if (waitTime <= 0)
        {
            if(obj!=null)
                obj.SetActive(true);
            
            isDone = true;
        }
        else
        {
            if (obj != null)
                obj.SetActive(false);
        }
    }
}
