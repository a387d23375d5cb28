/*
 * Destroys its own GameObject at once, with DestroyImmediate, the first time Start runs.
 */
using UnityEngine;

public class AutoDestroySelf : MonoBehaviour
{
    void Start()
    {
        DestroyImmediate(gameObject);
    }

    void Update()
    {

    }
}
