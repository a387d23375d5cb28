/*
 * On each enable, applies lodLevel to every LODMaterial below this object, inactive ones included,
 * which also detaches each from type-wide level changes.
 */
using UnityEngine;

public class LODMaterialAutoSwitch : MonoBehaviour
{
    public LODMaterial_Level lodLevel = LODMaterial_Level.medium;
    void OnEnable()
    {
        foreach (var item in gameObject.transform.GetComponentsInChildren<LODMaterial>(true))
        {
            item.SetSelfLOD(lodLevel);
        }
    }
}
