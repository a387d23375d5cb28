/*
 * Counts real seconds since the component was last enabled, updating totalTime every frame;
 * enabling it again starts from zero.
 */
using UnityEngine;

public class TimeShow : MonoBehaviour {

    float oldTime;
    public float totalTime;
    void Start () {
		
	}
    void OnEnable()
    {
        oldTime = Time.realtimeSinceStartup;
    }
    void Update () {
        totalTime = Time.realtimeSinceStartup - oldTime;
    }
}
