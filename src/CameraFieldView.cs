/*
 * Widens a camera's field of view on screens narrower than 16:9. The camera's starting FOV becomes
 * the base, and the applied FOV is the base times (16/9) divided by the screen aspect. Example:
 * 4:3 gives 1.778 / 1.333 ≈ 1.33, so a base of 60 becomes 80. Wider screens keep a factor of 1, or
 * the component removes itself when autoDestroy is set. The property runs Start itself if it is
 * used before Start, and the setter stores the new base and reapplies the factor.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraFieldView : MonoBehaviour
{
    [SerializeField]
    private float m_baseField;
    [SerializeField]
    private Camera m_camera;

    // 16:9不调整fov
    public bool autoDestroy;

    private float m_rate = 1;

    private bool m_isInit = false;

    private void Start()
    {
        if (m_isInit)
        {
            return;
        }
        if( m_camera == null )
        {
            m_camera = gameObject.GetComponent<Camera>();
        }
        m_baseField = m_camera.fieldOfView;
        float curRate = (float)Screen.width / (float)Screen.height;
        if(curRate> 1.77f) 
        {
            if (autoDestroy)
            {
                DestroyImmediate(this);
                return;
            } 
            m_rate = 1;
        }
        else
        {
            m_rate = (16f / 9f) / curRate;
        }
        m_isInit = true;
        m_camera.fieldOfView = m_rate * m_baseField;
    }

    private void Update()
    {
    }

    public float fieldOfView
    {
        get { if (!m_isInit) Start(); return m_camera.fieldOfView; }
        set
        {
            if (!m_isInit) Start(); m_baseField = value; m_camera.fieldOfView = m_baseField * m_rate;
        }
    }
}
