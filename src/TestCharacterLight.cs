/*
 * Publishes this object's Light colour and a minimum character ambience colour as global shader
 * colours, in edit mode too. Each colour is pushed only when it differs from the last value sent.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Light))]
public class TestCharacterLight : MonoBehaviour 
{
	Color color;
    //角色最低亮度，不可低于此亮度
    public Color ambienceColor = new Color(0.4f, 0.4f, 0.4f, 1.0f);
    Color _ambienceColor;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
    void Update()
    {
        Light l = GetComponent<Light>();
        if (l.color != color)
        {
            color = l.color;
            Shader.SetGlobalColor("_GlobalCharacterLightColor", color);
        }
        if (_ambienceColor != ambienceColor)
        {
            _ambienceColor = ambienceColor;
            Shader.SetGlobalColor("_GlobalAmbienceLightColor", _ambienceColor);
        }
	}
}
