/*
 * Pushes the lightParams array into the material's _LightParams vector array once at Start, in
 * edit mode too, and removes itself when no material is set.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class BindLightToGrass : MonoBehaviour
{
    public Material material;
    public Vector4[] lightParams = new Vector4[8];
    public List<Light> pointLights = new List<Light>();

    void Start()
    {
        if (material == null)
        {
            DestroyImmediate(this);
            return;
        }
            
        // Sent only here; Update is empty, so later edits to lightParams are not pushed.
        material.SetVectorArray("_LightParams", lightParams);
    }

    void Update()
    { 
    }
}
