/*
 * Holds the settings for placing grass prefabs in the editor: prefab, parent node, scale, optional
 * random-angle settings and a continuous-placement flag. It runs in edit mode, and Start publishes
 * the most recently started instance through the static currGrass so other code can reach it.
 */
using UnityEngine;

[ExecuteInEditMode]
public class GrassEditorBehaviour : MonoBehaviour
{

    public static GrassEditorBehaviour currGrass;

    public GameObject _prefab;
    public GameObject _parentNode;

    public Vector3 _scale = Vector3.one;

    public bool _randomAngle = false;
    public Vector2 _randomValue = Vector2.zero;

    public bool _isContinue = false;

    bool _changePrefab = false;
    public bool ChangePrefab
    {
        get { return _changePrefab; }
        set { _changePrefab = value; }
    }

    // Use this for initialization
    void Start()
    {
        currGrass = this;
    }

    public void SetPrefab(GameObject prefab, GameObject parentNode, Vector3 scale, bool isContinue = false, bool randomAngle = false, Vector2 randomValue = new Vector2())
    {
        _prefab = prefab;
        _parentNode = parentNode;
        _isContinue = isContinue;
        _scale = scale;
        _randomAngle = randomAngle;
        _randomValue = randomValue;
    }

    public void SetContinue(bool isContinue)
    {
        _isContinue = isContinue;
    }

}
