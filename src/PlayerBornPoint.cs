/*
 * Turns a placed marker into the player when the scene starts. It finds or makes a camera and
 * builds a Player object whose body is the prefab instance or a capsule primitive, placed at the
 * marker. It adds a CharacterController and a PlayerController wired to the camera and to the
 * body's Animation, makes the camera follow the player, then removes the marker.
 */
using UnityEngine;

public class PlayerBornPoint : MonoBehaviour
{
    public GameObject m_goPrefab;

    // Use this for initialization
    void Start ()
    {
        Camera followCamera = FindObjectOfType<Camera>();
        if (followCamera == null)
        {
            GameObject cameraGo = new GameObject("Camera");
            followCamera = cameraGo.AddComponent<Camera>();
        }
        // These settings override whichever camera was found, not only a newly created one.
        followCamera.fieldOfView = 40;
        followCamera.farClipPlane = 300;

        GameObject goBody = null;
        GameObject playerGo = new GameObject("Player");
        if (m_goPrefab == null)
        {
            goBody = GameObject.CreatePrimitive(PrimitiveType.Capsule);
            goBody.transform.SetParent(playerGo.transform);
        }
        else
        {
            goBody = GameObject.Instantiate(m_goPrefab, playerGo.transform);
        }
        playerGo.transform.position = transform.position;

        CharacterController characterController = playerGo.AddComponent<CharacterController>();
        // Only a prefab body raises the controller center by 1; the capsule primitive keeps the
        // default center.
        if (m_goPrefab != null)
        {
            characterController.center = new Vector3(0, 1, 0);
        }
        PlayerController playerController = playerGo.AddComponent<PlayerController>();
        playerController.m_followCamera = followCamera;
        playerController.m_moveSpeed = 10;
        // Looks only on the body's root object; a null result just turns animation off in
        // PlayerController.
        playerController.m_animation = goBody.GetComponent<Animation>();
        CameraFollower cameraFollow = followCamera.gameObject.GetComponent<CameraFollower>();
        if (cameraFollow == null)
        {
            cameraFollow = followCamera.gameObject.AddComponent<CameraFollower>();
        }
        cameraFollow.SetFollowTarget(playerGo.transform);

        // Destroy takes effect at the end of the frame, so the rest of Start still runs.
        Destroy(gameObject);
        Destroy((m_goPrefab == null ? goBody : playerGo).GetComponent<CapsuleCollider>());
    }

    private void OnDrawGizmos()
    {
        var colorTmp = Gizmos.color;
        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(transform.position, 1);
        Gizmos.color = colorTmp;
    }

    [ContextMenu("CantEdit")]
    public void CantEdit()
    {
        // Clears every hide flag, so the marker shows and can be edited again.
        gameObject.hideFlags = HideFlags.None;
    }
}
