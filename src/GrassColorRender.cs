/*
 * Applies grassColor to this object's MeshRenderer through a MaterialPropertyBlock when
 * ExecutColor is called, leaving the shared material unchanged. Callers may pass a block to reuse,
 * or null to get a new one.
 */
using UnityEngine;

public class GrassColorRender : MonoBehaviour
{
    public Color grassColor = Color.white;
    /// <summary>
    /// Cached ID of _Color; 0 means it has not been looked up yet.
    /// </summary>
    private int _property_Color = 0;
    private MaterialPropertyBlock matB;
    private int property_Color
    {
        get
        {
            if (_property_Color == 0)
            {
                _property_Color = Shader.PropertyToID("_Color");
            }
            return _property_Color;
        }
    }

    void Start()
    {

    }

    void Update()
    {
    }

    public void ExecutColor(MaterialPropertyBlock block)
    {
        MeshRenderer render = this.gameObject.GetComponent<MeshRenderer>();
        // Without a MeshRenderer the call does nothing.
        if (render != null)
        {
            matB = block;
            if (matB  == null)
            {
                matB = new MaterialPropertyBlock();
            }

            // Writes _Color into the given block itself, so a block passed in by a caller keeps
            // this colour.
            matB.SetColor(property_Color, grassColor);
            render.SetPropertyBlock(matB);
        }
    }
}
