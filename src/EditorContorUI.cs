/*
 * Drives the hero in the main city's editor mode from an on-screen joystick and five skill
 * buttons. Press, drag and release events move a knob inside a base node, and MoveByJoy copies the
 * knob's offset into movDir. Update then turns that offset into a camera-relative heading for the
 * hero every frame. Button clicks map to slots 0 to 4, each slot looks up a skill id and fires it
 * through the hero's test-skill path, subject to a per-slot cooldown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EditorContorUI : MonoBehaviour
{
    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;
    public GameObject btn4;
    public GameObject btn5;
    /// <summary>
    /// Maps a slot index to the real-time second its skill last fired; a missing key means the slot
    /// was never used.
    /// </summary>
    Dictionary<int, float> cdDics = new Dictionary<int, float>();
    /// <summary>
    /// Cooldown in seconds per slot, indexed like the buttons, so it needs at least five entries.
    /// </summary>
    public float[] cd = new float[5];

    public Transform m_tfJoystickArea;

    public Transform m_tfJoystickNode;

    public Transform m_tfJoystickPoint;

    /// <summary>
    /// Radius, in the node's local units, that the knob may move from the base center.
    /// </summary>
    private const float MAX_JOGGLE_POINT_DIS_TO_NODE = 90f;

    private bool m_isJoyPress;

    private Vector3 m_joystickNodeInitPos;

    /// <summary>
    /// Only x and z are written, holding the knob's local x and y; both are zero after release.
    /// </summary>
    private Vector3 movDir;

    void Start()
    {
        UIEventListener.Get(btn1).onClick = OnClickBtn;
        UIEventListener.Get(btn2).onClick = OnClickBtn;
        UIEventListener.Get(btn3).onClick = OnClickBtn;
        UIEventListener.Get(btn4).onClick = OnClickBtn;
        UIEventListener.Get(btn5).onClick = OnClickBtn;
        // Saved so that a release can put a base that jumped to the touch back where it started.
        this.m_joystickNodeInitPos = this.m_tfJoystickNode.localPosition;
        this.m_tfJoystickPoint.localPosition = Vector3.zero;
        UIEventListener.Get(this.m_tfJoystickArea.gameObject).onPress = OnJoystickAreaPress;
        UIEventListener.Get(this.m_tfJoystickArea.gameObject).onDrag = OnJoystickPointDrag;
        UIEventListener.Get(this.m_tfJoystickArea.gameObject).onDragEnd = OnJoystickPointDragEnd;
    }

    private void Update()
    {
        if (movDir.x != 0 || movDir.z != 0)
        {
            // Flattening the camera forward makes the heading ignore camera pitch. For example,
            // with the camera looking along +x and the knob at (30, 30), LookRotation maps movDir
            // (30, 0, 30) to (30, 0, -30), and Atan2 gives 135 degrees.
            Vector3 camForward = GameVars.mainCamera.transform.forward;
            camForward.y = 0;
            Vector3 newForward = Quaternion.LookRotation(camForward) * movDir;
            float movingAngle = Mathf.Atan2(newForward.x, newForward.z) * Mathf.Rad2Deg;
            movingAngle = BattleTools.RoundAngle(movingAngle);
            // The direction is rebuilt from the rounded angle, so the hero gets a unit vector
            // rather than the raw knob length.
            MainCityModule.instance.thingsContainer.heroRole.controlDir = Quaternion.Euler(Vector3.up * movingAngle) * Vector3.forward;
            MainCityModule.instance.thingsContainer.heroRole.controlDir.Normalize();
            MainCityModule.instance.thingsContainer.heroRole.MoveByDirection(MainCityModule.instance.thingsContainer.heroRole.controlDir);
        }
    }

    void OnClickBtn(GameObject btn)
    {
        // Outside editor mode the buttons do nothing.
        if (!MainCityModule.isEditorMode)
        {
            return;
        }
        int skill = 0;
        int index = -1;
        if (btn == btn1)
        {
            index = 0;
        }
        else if (btn == btn2)
        {
            index = 1;
        }
        else if (btn == btn3)
        {
            index = 2;
        }
        else if (btn == btn4)
        {
            index = 3;
        }
        else if (btn == btn5)
        {
            index = 4;
        }
        if (index < 0) return;

        float lastTime = cdDics.ContainsKey(index) ? cdDics[index] : 0;
        // Example: with cd[0] at 2 and a last fire at 10.0, a click at 11.5 is ignored and a click
        // at 12.1 is accepted.
        if (lastTime > 0 && Time.realtimeSinceStartup - lastTime < cd[index])
        {
            return;
        }
        skill = GameInput.skillIds[index];
        // The cooldown starts only when the slot holds a positive skill id, so empty slots never
        // block a click.
        if (skill > 0)
        {
            cdDics[index] = Time.realtimeSinceStartup;
            MainCityModule.instance.thingsContainer.heroRole.useSkillHelpControl.TestSkillByClient(skill, null, default(Vector3));
        }
    }

    /// <summary>
    /// Joystick areaon press
    /// </summary>
    /// <param name="go"></param>
    /// <param name="isPress"></param>
    private void OnJoystickAreaPress(GameObject go, bool isPress)
    {
        this.m_isJoyPress = isPress;
        if (isPress)
        {
            Vector3 touchPos = GetJoystickTouchPos();
            Vector3 touchWorldPoint = UICamera.first.cachedCamera.ScreenToWorldPoint(touchPos);
            Vector3 localPoint = this.m_tfJoystickNode.InverseTransformPoint(touchWorldPoint);
            // A touch more than 90 units from the base moves the base under the finger and leaves
            // the knob centered. A nearer touch offsets the knob toward the touch.
            if (localPoint.magnitude > MAX_JOGGLE_POINT_DIS_TO_NODE)
            {
                this.m_tfJoystickNode.position = touchWorldPoint;
            }
            else
            {
                this.m_tfJoystickPoint.localPosition = Vector3.Normalize(localPoint) * Mathf.Clamp(localPoint.magnitude, 0f, MAX_JOGGLE_POINT_DIS_TO_NODE);
            }

            MoveByJoy();
        }
        else
        {
            // Releasing recenters both parts, so MoveByJoy then zeroes movDir and Update stops
            // steering.
            this.m_tfJoystickNode.localPosition = this.m_joystickNodeInitPos;
            this.m_tfJoystickPoint.localPosition = Vector3.zero;

            MoveByJoy();

        }
    }

    void MoveByJoy()
    {
        movDir.x = this.m_tfJoystickPoint.localPosition.x;
        movDir.z = this.m_tfJoystickPoint.localPosition.y;
    }

    /// <summary>
    /// Joystick point ondrag
    /// </summary>
    /// <param name="go"></param>
    /// <param name="delta"></param>
    private void OnJoystickPointDrag(GameObject go, Vector2 delta)
    {
        // Drags that did not begin with a press on the area are ignored.
        if (!this.m_isJoyPress)
        {
            return;
        }
        Vector3 touchPos = GetJoystickTouchPos();
        Vector3 touchWorldPoint = UICamera.first.cachedCamera.ScreenToWorldPoint(touchPos);
        Vector3 localPoint = this.m_tfJoystickNode.InverseTransformPoint(touchWorldPoint);

        // Clamping keeps the knob on the rim: a touch at local (120, 0) puts it at (90, 0).
        this.m_tfJoystickPoint.localPosition = Vector3.Normalize(localPoint) * Mathf.Clamp(localPoint.magnitude, 0f, MAX_JOGGLE_POINT_DIS_TO_NODE);

        MoveByJoy();
    }
    /// <summary>
    /// Joystick point ondragend
    /// </summary>
    /// <param name="go"></param>
    private void OnJoystickPointDragEnd(GameObject go)
    {
        this.m_isJoyPress = false;

        this.m_tfJoystickNode.localPosition = this.m_joystickNodeInitPos;
        this.m_tfJoystickPoint.localPosition = Vector3.zero;

        MoveByJoy();
        // Unlike a plain release, drag end also tells the hero to stop, because zeroed input alone
        // only stops further steering.
        MainCityModule.instance.thingsContainer.heroRole.StopMove();
    }

    /// <summary>
    /// 获取最接近joystick node的触摸点
    /// </summary>
    /// <returns></returns>
    private Vector3 GetJoystickTouchPos()
    {
        // With no touches, as in the editor, the mouse position is used.
        if (Input.touchCount < 1)
        {
            return Input.mousePosition;
        }
        Vector3 firstTouchPos = Vector3.zero;
        Vector3 joystickScreenPos = UICamera.first.cachedCamera.WorldToScreenPoint(this.m_tfJoystickNode.position);
        // Starts at 10000 pixels squared; a touch farther away than that is never chosen and
        // leaves the result at zero.
        float minSqrDis = 100000000f;
        for (int i = 0; i < Input.touchCount; i++)
        {
            Vector3 touchPos = Input.GetTouch(i).position;
            float sqrDis = Vector3.SqrMagnitude(touchPos - joystickScreenPos);
            if (sqrDis < minSqrDis)
            {
                firstTouchPos = touchPos;
                minSqrDis = sqrDis;
            }
        }
        return firstTouchPos;
    }
}
