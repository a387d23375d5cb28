/*
 * Holds a light and vertical offset for the hero; every method body is empty.
 */
using UnityEngine;


/// <summary>
/// 角色照明控制
/// </summary>
public class HeroLightControl : MonoBehaviour
{
    public Light light;

    public float offsetY;

    private void Awake()
    {
    }

    public void UpdateSet()
    {
    }

    private void LateUpdate()
    {
    }
}
