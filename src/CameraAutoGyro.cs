/*
 * Tilts a target transform's local rotation from the device gravity vector, then eases the
 * reference gravity toward the current one so a held tilt fades back. Start turns the gyro on and
 * records the start gravity and angles, and removes the component when no target is set or the
 * processor name starts with x86. Update smooths gravity, maps its change to yaw and pitch offsets
 * and clamps them.
 */
using UnityEngine;

public class CameraAutoGyro : MonoBehaviour
{
    public Vector2 offPos = new Vector2(20f, 15f);
    public Vector2 offMaxPos = new Vector2(10f, 5f);

    [Range(0, 1)]
    public float backSpeed = 0.05f;
    [Range(0, 1)]
    public float backSpeedG = 0.05f;
    private Vector3 m_startEulerAngles;
    private Vector3 m_startGravity;
    private Vector3 m_targetGravity;
    [SerializeField]
    private Transform targetTransform;


    void Start()
    {
        if (targetTransform == null)
        {
            DestroyImmediate(this);
            return;
        }

        //X86的设备不运行
        if (CheckX86Device())
        {
            DestroyImmediate(this);
            return;
        }

        Input.gyro.enabled = true;
        m_startGravity = Input.gyro.gravity;
        m_targetGravity = Input.gyro.gravity;
        m_startEulerAngles = targetTransform.localEulerAngles;
    }

    //检查x86设备
    private bool CheckX86Device()
    {
        var processorType = SystemInfo.processorType;
        if (processorType.ToLower().StartsWith("x86"))
        {
            return true;
        }
        return false;
    }

    void Update()
    {
        // backSpeedG smooths the raw gravity: 0 freezes it and 1 follows it directly.
        m_targetGravity = Vector3.Lerp(m_targetGravity, Input.gyro.gravity, backSpeedG);
        float distance = (m_targetGravity - m_startGravity).magnitude;

        // The x change is doubled and capped to ±1; e.g. a change of 0.3 gives 0.6, adding 0.6*20
        // = 12 degrees of yaw, which the clamp below cuts to 10.
        float offX = (m_targetGravity.x - m_startGravity.x) * 2;
        if (offX > 1) offX = 1;
        if (offX < -1) offX = -1;

        // Inverted and capped unevenly to -0.5..1, so one pitch direction gets half the range.
        float offY = (m_targetGravity.y - m_startGravity.y) * -2f;
        if (offY > 1) offY = 1;
        if (offY < -0.5f) offY = -0.5f;

        Vector3 camPos = m_startEulerAngles;
        camPos.y += offX * offPos.x;
        camPos.x += offY * offPos.y;

        // The clamp applies only to the offset from the start angle.
        camPos.y = m_startEulerAngles.y + Mathf.Clamp(camPos.y - m_startEulerAngles.y, -offMaxPos.x, offMaxPos.x);
        camPos.x = m_startEulerAngles.x + Mathf.Clamp(camPos.x - m_startEulerAngles.x, -offMaxPos.y, offMaxPos.y);
        targetTransform.localEulerAngles = camPos;

        // Pulls the reference toward the smoothed gravity at rate backSpeed, so a steady tilt
        // decays back to the start pose.
        m_startGravity = Vector3.Lerp(m_startGravity, m_targetGravity, backSpeed);
    }
}
