/*
 * At start, publishes textureHDR as the global shader texture _HDRSkyBox; with no texture assigned
 * the global is left untouched.
 */
using UnityEngine;

public class CharachterHDRSet : MonoBehaviour
{
    public Texture textureHDR;

    // Use this for initialization
    void Start()
    {
        if(textureHDR!=null)
            Shader.SetGlobalTexture("_HDRSkyBox", textureHDR);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
