/*
 * Groups the after-image items spawned together and fades them each frame over lifeTime. When the
 * fade ends, it either returns the items and itself to the FightFactory pools or destroys its
 * GameObject, depending on isRecover.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShadowThing : MonoBehaviour
{
    public List<ShadowItem> list = new List<ShadowItem>();
    public float lifeTime;
    private float time = 0;
    public bool isRecover;

    void Start()
    {
    }

    public void AddItem(ShadowItem item)
    {
        list.Add(item);
    }

    public static ShadowThing Create()
    {
        GameObject go = new GameObject();
        return go.AddComponent<ShadowThing>();
    }

    /// <summary>
    /// Restarts the fade and reactivates the object when it is taken from the pool again.
    /// </summary>
    public void Reset()
    {
        time = 0;
        gameObject.SetActive(true);
    }

    public void Dispose()
    {
        Object.Destroy(gameObject);
    }

    public void Recover()
    {
        for (int i = 0; i < list.Count; i++)
        {
            list[i].Recover();
        }

        list.Clear();
        gameObject.SetActive(false);
        FightFactory.ins.RecoverShadowThing(this);
    }

    void Update()
    {
        time += Time.deltaTime;
        // per falls linearly from 1 to 0. With lifeTime 0.5 and time 0.25, per is 0.5 and every
        // item is drawn at half alpha; once time reaches 0.5, per is 0 and the group ends.
        float per = 1 - Mathf.Clamp01(time / lifeTime);
        if (per == 0)
        {
            if (isRecover)
            {
                Recover();
            }
            else
            {
                Dispose();
            }

            return;
        }

        for (int i = 0; i < list.Count; i++)
        {
            list[i].UpdatePer(per);
        }
    }
}
