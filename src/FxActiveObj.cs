/*
 * Shows and hides each listed object on a schedule measured from when this component was last
 * enabled, using scaled frame time accumulated in LateUpdate.
 */
using UnityEngine;
using UnityEngine.Serialization;

[System.Serializable]
public class FxActiveObj_Item
{
    public GameObject obj;//显示的物体

    public float lifeTime;//存活时间

    public float waitTime;//等待多久出现

}
public class FxActiveObjs : MonoBehaviour {
    public FxActiveObj_Item[] items;
    private float totalTime;
    // Use this for initialization
    void Start () {
    
    }
	
	// Update is called once per frame
	void LateUpdate () {
        totalTime += Time.deltaTime;
        UpdateVisible();
    }

    void OnDisable()
    {
    }

    void UpdateVisible()
    {
        foreach (var item in items)
        {
            // Visible only strictly inside (waitTime, waitTime + lifeTime): with wait 1 and life 2
            // the object is on from just after 1 s until just before 3 s, and off at both ends.
            if(totalTime> item.waitTime && totalTime< item.lifeTime+ item.waitTime)
            {
                if (!item.obj.activeSelf)
                    item.obj.SetActive(true);
            }
            else
            {
                if (item.obj.activeSelf)
                    item.obj.SetActive(false);
            }
        }
    }
    void OnEnable()
    {
        totalTime = 0;
    }
}
