/*
 * A light loader for the login map, added to the common object once the resource check is done:
 * LoadMap loads the named scene asynchronously in place of the current one, calls back when it is
 * loaded, and then removes this component.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MapLoaderLit : MonoBehaviour
{
    /// <summary>
    /// The login (role select) scene; LoadingUI replaces it with localGameConfig's roleSelectScene.
    /// </summary>
    public static string sceneLoginName = "RoleSelect";

    public void LoadMap(string sceneName, Action fnComplete)
    {
        StartCoroutine(LoadMapCoroutine(sceneName, fnComplete));
    }

    IEnumerator LoadMapCoroutine(string sceneName, Action fnComplete)
    {
        yield return SceneManager.LoadSceneAsync(sceneName);
        fnComplete();
        Destroy(this);
    }
}
