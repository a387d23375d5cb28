/*
 * Fades in a view of a separate story scene when lookAtTarget comes near this object on the ground
 * plane, and fades it out when the target moves away. Entering activates m_root and renders a
 * lazily made camera, parented to the main camera, into a render texture. That texture is shown on
 * a quad in front of the camera, whose alpha climbs over m_enterTime seconds. Leaving starts a
 * fade over m_outTime; at zero, QuitSceneChange switches everything off, frees the texture and
 * restores fog.
 */
using UnityEngine;

public class SceneShowChange : MonoBehaviour
{
    public static SceneShowChange ins;

    public float m_changeDisEnter = 16;
    /// <summary>
    /// Kept larger than m_changeDisEnter so a target hovering near one distance does not flip
    /// between states. With 16 and 18, nothing changes between those distances.
    /// </summary>
    public float m_changeDisOut = 18;
    public float m_enterTime = 2;
    public float m_outTime = 1.6f;

    public GameObject m_root;

    private Camera m_changeCamera;
    private float m_lerpValue = 0;
    private SceneShowChangeStatue m_statue;

    public RenderTexture textureBG;
    public static GameObject lookAtTarget;

    private void Start()
    {
        ins = this;
        if (m_root != null)
        {
            m_root.SetActive(false);
        }
        // Fog is recorded once here. It is turned off during the view and back on afterwards only
        // if it was on at this point.
        m_needShowFog = RenderSettings.fog;
    }

    private void LateUpdate()
    {
        if (lookAtTarget == null)
        {
            return;
        }
        // From Backing, coming back within range calls ChangeToScene again, and the fade resumes
        // upward from its current value.
        if (m_statue != SceneShowChangeStatue.Changing)
        {
            if (GetDistanceFor2D(lookAtTarget.transform.position, this.transform.position) < this.m_changeDisEnter)
            {
                ChangeToScene();
            }
        }
        else if (m_statue == SceneShowChangeStatue.Changing)
        {
            if (GetDistanceFor2D(lookAtTarget.transform.position, this.transform.position) > this.m_changeDisOut)
            {
                BackToScene();
            }
        }

        if (m_statue == SceneShowChangeStatue.Changing && m_lerpValue < 1)
        {
            // Each frame adds deltaTime / m_enterTime. With 2 seconds at 60 fps that is about
            // 0.0083 per frame, reaching 1 after about 2 seconds. The value is clamped, so the
            // last step stops at 1.
            m_lerpValue = Mathf.Min(m_lerpValue + Time.deltaTime / m_enterTime, 1f);
            if (m_showObject != null)
            {
                m_showObject.alpha = m_lerpValue;
            }
        }
        else if (m_statue == SceneShowChangeStatue.Backing && m_lerpValue > 0)
        {
            m_lerpValue -= Time.deltaTime / m_outTime;
            if (m_showObject != null)
            {
                m_showObject.alpha = m_lerpValue;
            }
            if (m_lerpValue <= 0)
            {
                QuitSceneChange();
            }
        }
    }

    public Camera changeCamera
    {
        get
        {
            if (m_changeCamera == null)
            {
                //创建相机
                GameObject newCameraObj = new GameObject("changeCamera");
                newCameraObj.transform.SetParent(Camera.main.transform);
                newCameraObj.transform.localPosition = Vector3.zero;
                newCameraObj.transform.localRotation = Quaternion.identity;
                newCameraObj.transform.localScale = Vector3.one;

                Camera mainCamera = Camera.main;
                m_changeCamera = NGUITools.AddMissingComponent<Camera>(newCameraObj);
                m_changeCamera.clearFlags = CameraClearFlags.SolidColor;
                m_changeCamera.backgroundColor = Color.black;
                // One below the main camera's depth; its output goes to the render texture set in
                // ChangeToScene.
                m_changeCamera.depth = mainCamera.depth - 1;
                m_changeCamera.orthographic = false;
                m_changeCamera.fieldOfView = mainCamera.fieldOfView;
                m_changeCamera.farClipPlane = 150;
                m_changeCamera.allowHDR = false;
                m_changeCamera.allowMSAA = false;
                m_changeCamera.allowDynamicResolution = false;

                // The culling mask ends up as StoryScene, Default and Water only.
                CameraOnlyLayer(m_changeCamera, "StoryScene");
                CameraAddLayer(m_changeCamera, "Default");
                CameraAddLayer(m_changeCamera, "Water");
            }
            return m_changeCamera;
        }
    }

    void ChangeToScene()
    {
        if (m_root != null)
        {
            m_root.SetActive(true);
        }
        if (textureBG == null)
        {
            // A new texture is made on each entry after QuitSceneChange released the old one. At
            // 1920 by 1080 it is 1536 by 864, with a 16-bit depth buffer.
            textureBG = new RenderTexture((int)(Screen.width * 0.8f), (int)(Screen.height * 0.8f), 16, RenderTextureFormat.ARGB32);
        }
        changeCamera.targetTexture = textureBG;
        changeCamera.enabled = true;
        m_statue = SceneShowChangeStatue.Changing;
        AddObjectToCamera();
        // AddObjectToCamera has just created or reactivated m_showObject, so it is set here.
        m_showObject.SetMainTex(textureBG);
        if (m_needShowFog)
        {
            RenderSettings.fog = false;
        }
    }

    void BackToScene()
    {
        m_statue = SceneShowChangeStatue.Backing;
    }

    void QuitSceneChange()
    {
        if (m_needShowFog)
        {
            RenderSettings.fog = true;
        }
        if (m_changeCamera != null)
        {
            changeCamera.enabled = false;
        }
        if (m_showObject != null)
        {
            m_showObject.gameObject.SetActive(false);
        }
        if (textureBG != null)
        {
            textureBG.Release();
            Destroy(textureBG);
            textureBG = null;
        }
        if (m_root != null)
        {
            m_root.SetActive(false);
        }
    }

    private void AddObjectToCamera()
    {
        if (m_showObject != null)
        {
            m_showObject.gameObject.SetActive(true);
            return;
        }
        GameObject showObject = new GameObject("showObject");
        showObject.transform.SetParent(changeCamera.transform);
        showObject.transform.localScale = Vector3.one;
        showObject.transform.localRotation = Quaternion.identity;
        // Placed two units in front of the change camera, on the Scene layer. That camera's mask
        // excludes this layer, so the quad is never drawn into the texture it shows.
        showObject.transform.localPosition = new Vector3(0, 0, 2);
        showObject.layer = LayerMask.NameToLayer("Scene");

        m_showObject = showObject.AddComponent<SceneShowObject>();
    }

    void OnDisable()
    {
        // Also runs on destroy; each step checks for null, so later calls find little left to
        // undo.
        QuitSceneChange();
        m_statue = SceneShowChangeStatue.Backing;
        m_lerpValue = 0;
    }

    void OnDestroy()
    {
        QuitSceneChange();
        lookAtTarget = null;
    }

    public static void CameraCullLayer(Camera camera, string layer)
    {
        int layer1 = LayerMask.NameToLayer(layer);
        layer1 = 1 << layer1;
        int mask = camera.cullingMask;
        if ((mask & layer1) > 0)
        {
            mask -= layer1;
            camera.cullingMask = mask;
        }
    }

    public static void CameraAddLayer(Camera camera, string layer)
    {
        if (camera == null)
        {
            return;
        }
        int layer1 = LayerMask.NameToLayer(layer);
        layer1 = 1 << layer1;
        int mask = camera.cullingMask;
        // Adding only when the bit is clear equals a bitwise OR: mask 0b101 with layer 1 becomes
        // 0b111.
        if ((mask & layer1) == 0)
        {
            mask += layer1;
            camera.cullingMask = mask;
        }
    }

    public static void CameraOnlyLayer(Camera camera, string layer)
    {
        if (camera == null)
        {
            return;
        }
        int layer1 = LayerMask.NameToLayer(layer);
        layer1 = 1 << layer1;
        camera.cullingMask = layer1;
    }

    public static float GetDistanceFor2D(Vector3 startPos, Vector3 endPos)
    {
        Vector3 v = endPos - startPos;
        // Height is ignored, so points (0, 5, 0) and (3, 0, 4) are 5 apart.
        v.y = 0;
        return v.magnitude;
    }

    private SceneShowObject m_showObject;
    private bool m_needShowFog;
}
