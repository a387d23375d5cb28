/*
 * Moves the character each frame by the sum of keyboard, single-touch drag and mouse drag input,
 * turned relative to the camera's horizontal facing, and plays Run or Stand_idle on the optional
 * Animation. The drag readers keep press state between frames, so Update must call each of them
 * once per frame. After moving, the position and a moving flag are sent to all shaders as
 * _PlayerPos.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public float m_moveSpeed = 0;
    public Camera m_followCamera = null;
    public Animation m_animation = null;

    private Vector2 m_startPos = Vector2.zero;
    private CharacterController m_chaCtrler = null;
    /// <summary>
    /// Static, so all controllers share one vector and the one updated last in a frame sets what
    /// shaders see.
    /// </summary>
    private static Vector4 PlayerPos = new Vector4(0, 0, 0, 0); //x,y,z,w  w=1角色移动 w = 0.5角色不移动

    public GameObject controlRole = null;
    bool m_isOnPress = false;
    private bool m_isBtnOnPress = false;

    // Use this for initialization
    void Start ()
    {
        // PlayerBornPoint adds the CharacterController before this component, so it is found here
        // before the first Update.
        m_chaCtrler = GetComponent<CharacterController>();

        // The turning target defaults to the first child, the body that PlayerBornPoint makes;
        // without one the root is never rotated.
        if (controlRole == null && transform.childCount > 0)
        {
            controlRole = transform.GetChild(0).gameObject;
        }
    }

    /// <summary>
    /// Opposite keys cancel. Two perpendicular keys give a length of about 1.41, which Update
    /// discards by rebuilding a unit direction from the angle.
    /// </summary>
    private Vector3 CheckKeyBord()
    {
        Vector3 touchVec = Vector3.zero;

        if (Input.GetKey(KeyCode.W))
        {
            touchVec += Vector3.forward;
        }
        if (Input.GetKey(KeyCode.S))
        {
            touchVec -= Vector3.forward;
        }
        if (Input.GetKey(KeyCode.A))
        {
            touchVec -= Vector3.right;
        }
        if (Input.GetKey(KeyCode.D))
        {
            touchVec += Vector3.right;
        }
        return touchVec;
    }

    /// <summary>
    /// Returns the unit direction from where the single touch began to where it is now, mapping
    /// screen x to world x and screen y to world z; e.g. start (100,100) and now (100,200) give
    /// (0,0,1). The first frame of a touch only records the start and returns zero, and any frame
    /// without exactly one touch ends the press.
    /// </summary>
    private Vector3 CheckTouch()
    {
        Vector3 touchVec = Vector3.zero;
        if (Input.touchCount == 1)
        {
            if (!m_isOnPress)
            {
                m_startPos = Input.GetTouch(0).position;
                m_isOnPress = true;
                return touchVec;
            }
            else
            {
                Vector2 touchVec2 = Input.GetTouch(0).position;
                touchVec2 -= m_startPos;
                touchVec = new Vector3(touchVec2.x, 0, touchVec2.y);
                touchVec = touchVec.normalized;
            }
        }
        else
        {
            m_isOnPress = false;
        }
        return touchVec;
    }

    /// <summary>
    /// Mouse version of the drag: the press frame stores the start and returns zero, held frames
    /// return the unit direction from it, and the release frame clears the press and returns zero.
    /// It shares m_startPos with CheckTouch.
    /// </summary>
    private Vector3 CheckBtnTouch()
    {
        Vector3 touchVec = Vector3.zero;
        if (Input.GetMouseButtonUp(0))
        {
            m_isBtnOnPress = false;
            return touchVec;
        }

        if (m_isBtnOnPress)
        {
            Vector2 touchVec2 = Input.mousePosition;
            touchVec2 -= m_startPos;
            touchVec = new Vector3(touchVec2.x, 0, touchVec2.y);
            touchVec = touchVec.normalized;
        }
        else
        {
            if (Input.GetMouseButtonDown(0))
            {
                if (!m_isBtnOnPress)
                {
                    m_startPos = Input.mousePosition;
                    m_isBtnOnPress = true;
                    return touchVec;
                }
                else
                {
                    Vector2 touchVec2 = Input.mousePosition;
                    touchVec2 -= m_startPos;
                    touchVec = new Vector3(touchVec2.x, 0, touchVec2.y);
                    touchVec = touchVec.normalized;
                }
            }
        }
        return touchVec;
    }

	// Update is called once per frame
	void Update () {

        if (m_followCamera == null)
            return;

        Vector3 touchVec = Vector3.zero;
        touchVec += CheckKeyBord();
        touchVec += CheckTouch();
        touchVec += CheckBtnTouch();

        bool bMove = false;

        // Example: W+D with the camera facing world +z gives touchVec (1,0,1), angle 45 and
        // angleVec (0.707,0,0.707), so each step is m_moveSpeed per second whatever the input
        // length.
        if (touchVec.magnitude > 0)
        {
            // Flattening the camera's forward keeps movement on the ground plane when the camera
            // pitches down.
            Vector3 v3Dir = m_followCamera.transform.forward;
            v3Dir.y = 0;
            Quaternion qDir = Quaternion.LookRotation(v3Dir);
            Vector3 touchNormalize = qDir * touchVec;
            float angle = Mathf.Atan2(touchNormalize.x, touchNormalize.z) * Mathf.Rad2Deg;      
            Vector3 angleVec = Quaternion.Euler(Vector3.up * angle) * Vector3.forward;
            angleVec.Normalize();

            if (controlRole != null)
            {
                transform.localEulerAngles = new Vector3(0, angle, 0);
            }
            // CharacterController.Move resolves collisions; scaling by Time.deltaTime makes
            // m_moveSpeed a per-second speed.
            m_chaCtrler.Move(angleVec * m_moveSpeed * Time.deltaTime);
            if (m_animation != null)
            {
                if(touchVec.x != 0 || touchVec.z != 0)
                {
                    if (!m_animation.IsPlaying("Run"))
                    {
                        m_animation.Play("Run");
                    }
                }
                else
                {
                    if(!m_animation.IsPlaying("Stand_idle"))
                    {
                        m_animation.Play("Stand_idle");
                    }
                }
            }
            bMove = true;
        }
        else
        {
            // Without input the body only sinks at the constant m_moveSpeed until the controller
            // reports ground, with no acceleration.
            if(!m_chaCtrler.isGrounded)
            {
                m_chaCtrler.Move(Vector3.down * m_moveSpeed * Time.deltaTime);
            }

            if (m_animation != null)
            {
                if (!m_animation.IsPlaying("Stand_idle"))
                {
                    m_animation.Play("Stand_idle");
                }
            }
        }

        // Written every frame, even when still, so shaders always see the current position.
        PlayerPos.x = transform.position.x;
        PlayerPos.y = transform.position.y;
        PlayerPos.z = transform.position.z;
        PlayerPos.w = bMove ? 1 : 0.5f;

        Shader.SetGlobalVector("_PlayerPos", PlayerPos);
    }

    /// <summary>
    /// Snaps an angle in degrees to the nearest multiple of 15 within [0,360). Adding half a step
    /// before flooring turns truncation into rounding. Example: -8 becomes -0.5, then 359.5;
    /// floor(359.5/15) is 23, so the result is 345.
    /// </summary>
    public static float RoundAngle(float angle)
    {
        float roundNum = 22.5f;
        roundNum = 15.0f;

        // angle value shift
        angle += roundNum / 2f;

        // positive count correction.
        while (angle < 0f)
        {
            // Bringing negatives into range first keeps % from leaving a negative remainder.
            angle += 360f;
        }

        // over 360/0 correction.
        angle %= 360f;

        angle = Mathf.FloorToInt(angle / roundNum);
        angle *= roundNum;
        return angle;
    }
}
