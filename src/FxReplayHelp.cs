/*
 * Collects every trail renderer under this object once, inactive ones included, and clears their
 * trails each time the object is enabled, so a reused effect starts with no leftover trail.
 */
using UnityEngine;

public class FxReplayHelp : MonoBehaviour
{
    TrailRenderer[] trails;
    void Start()
    {
        
    }
    bool isInit = false;
    void Awake()
    {
        Init();       
    }
    void Init()
    {
        if (isInit)
            return;
        isInit = true;

        trails = gameObject.GetComponentsInChildren<TrailRenderer>(true);
    }
    void OnEnable()
    {
        foreach (TrailRenderer t in trails)
        {
            t.Clear();
        }
    }
	// Update is called once per frame
	void Update () {
	
	}
}
