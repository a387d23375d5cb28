/*
 * Pushes its two inspector colours to the global ambient and character light shader colours once
 * at start, then removes the component.
 */
using UnityEngine;

public class CharacterLightSetting : MonoBehaviour {

    public Color directionalLightColor;
    public Color ambienceLightColor;

	// Use this for initialization
	void Start () {
        ImageEffectManager.UpdateAmbienceLight(ambienceLightColor);
        ImageEffectManager.UpdateCharacterLight(directionalLightColor);

        GameObject.Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
