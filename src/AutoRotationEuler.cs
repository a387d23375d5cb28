/*
 * Spins its object every frame by rotationAngle degrees per second around its local Euler axes,
 * scaled by frame time.
 */
using UnityEngine;

public class AutoRotationEuler : MonoBehaviour
{
    public Vector3 rotationAngle = Vector3.zero;

    void Start()
    {
    }

    void Update()
    {
        Vector3 angle = transform.localEulerAngles;
        angle += rotationAngle * Time.deltaTime;
        transform.localEulerAngles = angle;
    }
}
