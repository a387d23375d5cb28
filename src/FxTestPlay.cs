/*
 * Plays a list of effect prefabs at set delays, for test viewing. OnEnable copies the inspector
 * list into a working list sorted by start time and records the real-time clock. Update then
 * spawns every item whose delay has passed, schedules its destruction after its lifetime and drops
 * it from the working list. When the working list is empty the object deactivates itself, so
 * enabling it again replays the whole sequence from zero.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class FxTestPlay : MonoBehaviour
{
    [System.Serializable]
    public class FxTestPlayItem
    {
        public GameObject prefab;
        public float startTime;
    }
    float time;
    public List<FxTestPlayItem> items = new List<FxTestPlayItem>();
    List<FxTestPlayItem> tmpItems = new List<FxTestPlayItem>();
    void OnEnable()
    {
        //先对特效排序
        tmpItems.Clear();
        tmpItems.AddRange(items);
        // Real time is used, so the delays ignore Time.timeScale and pauses.
        time = Time.realtimeSinceStartup;

        tmpItems.Sort(delegate (FxTestPlayItem a, FxTestPlayItem b)
        {
            return a.startTime > b.startTime ? 1 : (a.startTime == b.startTime ? 0 : -1);
        });
    }
    // Use this for initialization
    void Start()
    {

    }

    public float GetlifeTime(GameObject effectObj)
    {
        // 如果是特效 优先使用配置的时间
        UEffectConfig config = effectObj.GetComponent<UEffectConfig>();
        // A configured lifetime wins, and the config component is switched off on the spawned
        // copy.
        if (config != null)
        {
            config.enabled = false;
            return config.lifeTime;
        }

        float mlifetime = 0f;
        mlifetime = UEffectConfig.CalculateEffectLifeTime(effectObj);
        // Computed lifetimes over 5 seconds are logged and raised to at least 8: 6 becomes 8,
        // while 12 stays 12.
        if (mlifetime > 5)
        {
            Debug.LogWarning("默认特效统计时间Fixed:\t" + mlifetime.ToString());
            mlifetime = Mathf.Max(8f, mlifetime);
        }
        return mlifetime;
    }


    // Update is called once per frame
    void Update()
    {
        float realTime = Time.realtimeSinceStartup - time;
        for (int i = 0; i < tmpItems.Count; i++)
        {
            FxTestPlayItem item = tmpItems[i];
            if (realTime >= item.startTime)
            {
                GameObject effectObj = GameObject.Instantiate(item.prefab);
                effectObj.transform.localPosition = Vector3.zero;
                effectObj.transform.localRotation = Quaternion.identity;
                effectObj.transform.localScale = Vector3.one;

                float lt = GetlifeTime(effectObj);//粒子的声明周期
                GameObject.Destroy(effectObj, lt);

                tmpItems.RemoveAt(i);

                // Step back so that the item which slid into slot i after RemoveAt is still
                // checked this frame.
                i--;
            }

        }
        if (tmpItems.Count == 0)
        {
            gameObject.SetActive(false);
        }
    }
}
