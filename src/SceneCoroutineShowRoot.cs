/*
 * Waits 0.1 seconds, then activates its own object and after that its direct children, one per
 * frame in child order, from a coroutine started in Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SceneCoroutineShowRoot : MonoBehaviour
{
    public int maxFrameShowCount = 100;
    private int showCount = 0;

    void Start()
    {
        StartCoroutine(ShowAllItems());
    }

    private IEnumerator ShowAllItems()
    {
        showCount = 0;
        yield return new WaitForSeconds(0.1f);
        yield return ShowTransform(this.transform);
    }

    private IEnumerator ShowTransform(Transform root)
    {
        root.gameObject.SetActive(true);
        // Counts activations toward maxFrameShowCount; past that limit it drops by that amount and
        // waits a frame, and only the root passes through this count.
        ++showCount;
        if (showCount > maxFrameShowCount)
        {
            showCount -= maxFrameShowCount;
            yield return null;
        }
        for (int i = 0; i < root.childCount; ++i)
        {
            root.GetChild(i).gameObject.SetActive(true);
            // One child per frame, so 30 children take 30 frames.
            yield return null;
        }
    }
}
