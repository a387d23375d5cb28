/*
 * At start, writes renderQ into the assigned material, which changes it for every renderer using
 * that material, and then disables itself.
 */
using UnityEngine;

public class FxRenderQSet : MonoBehaviour {

    public int renderQ = 3000;
    public Material mat;
    // Use this for initialization
    void Start () {
	    if(mat!=null)
        {
            mat.renderQueue = renderQ;
        }
        enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
