/*
 * Turns input on a screen-sized NGUI collider into hero movement and camera control. Update reads
 * the public static moveDir, turns it into a camera-relative heading and reissues a directional
 * move when the heading changes, the hero stops or a 0.5 s refresh deadline passes, then stops the
 * hero when moveDir returns to zero. OnClick raycasts a tap to select a character or walk to a
 * ground point. OnPress records a two-finger baseline that OnDrag uses for pinch zoom; other drags
 * rotate the camera.
 */
using UnityEngine;

public class UIPanelMainCity : MonoBehaviour
{
    /// <summary>
    /// The trigger BoxCollider is resized to the 2000 by 1200 widget, so NGUI delivers click, press
    /// and drag events anywhere on it. cityModule is not set here and must be assigned before
    /// OnClick or OnDrag run.
    /// </summary>
    public static UIPanelMainCity Create()
    {
        UIWidget uiwidget = NGUITools.AddChild<UIWidget>(GameVars.uiRoot.gameObject);
        UIPanelMainCity uipanelMainCity = uiwidget.gameObject.AddComponent<UIPanelMainCity>();
        uipanelMainCity.gameObject.name = "UIPanelMainCity";
        uipanelMainCity.gameObject.AddComponent<BoxCollider>().isTrigger = true;
        uiwidget.width = 2000;
        uiwidget.height = 1200;
        uiwidget.autoResizeBoxCollider = true;
        uiwidget.ResizeCollider();
        return uipanelMainCity;
    }

    private void Update()
    {
        // lastHandlerTime is stored as now plus intervalTime, so passes are at least twice
        // intervalTime (0.002 s) apart.
        if (Time.time - this.lastHandlerTime < this.intervalTime)
        {
            return;
        }
        HeroCharacter heroRole = MainCityModule.instance.thingsContainer.heroRole;
        this.lastHandlerTime = Time.time + this.intervalTime;
        // Clearing isKeyMove here makes later input start a fresh move.
        if (heroRole == null || heroRole.stateControl.GetState((uint)EnumState.State_ContControl))
        {
            UIPanelMainCity.isKeyMove = false;
            return;
        }
        // Normalize leaves a zero vector at zero, so the magnitude test separates held input from
        // released input.
        UIPanelMainCity.moveDir.Normalize();
        if (UIPanelMainCity.moveDir.magnitude > 0f)
        {
            // When the deadline passes, clearing isKeyMove forces the move below to be reissued
            // even at an unchanged angle.
            if (Time.timeSinceLevelLoad > this.m_nextHandleTime)
            {
                UIPanelMainCity.isKeyMove = false;
                this.m_nextHandleTime = float.MaxValue;
            }
            Vector3 result = Vector3.zero;
            if (MainCityModule.instance && MainCityModule.instance.cameraController)
            {
                result = MainCityModule.instance.cameraController.GetCameraForward();
            }
            // Flattening the camera forward keeps the heading horizontal: forward (0,0,1) and
            // moveDir (1,0,0) give angle 90 and controlDir (1,0,0).
            result.y = 0f;
            Vector3 worldMoveDir = Quaternion.LookRotation(result) * UIPanelMainCity.moveDir;
            float angle = Mathf.Atan2(worldMoveDir.x, worldMoveDir.z) * Mathf.Rad2Deg;
            angle = BattleTools.RoundAngle(angle);
            heroRole.controlDir = Quaternion.Euler(Vector3.up * angle) * Vector3.forward;
            heroRole.controlDir.Normalize();
            // A running move is reissued only when isKeyMove is clear, the heading changed or the
            // hero stopped.
            if (!UIPanelMainCity.isKeyMove || !Mathf.Approximately(this.lastAngle, angle) || !heroRole.moveControl.isMoving)
            {
                heroRole.useSkillHelpControl.MoveTryClearWait();
                // These returns leave isKeyMove unchanged, so the same input retries on the next
                // pass.
                if (StoryModuleLogic.ins.isRuning)
                {
                    return;
                }
                if (GameDataManager.Inst.playerSkillData.isSkilling && !heroRole.isFreeMoveBySkill && MainCityModule.GetHero().skillControl.CurRuningSkill != null && MainCityModule.GetHero().skillControl.CurRuningSkill.isNormalSkill)
                {
                    return;
                }
                AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
                LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
                this.lastAngle = angle;
                heroRole.MoveByDirection_Interrupted(heroRole.controlDir);
                UIPanelMainCity.isKeyMove = true;
                this.m_nextHandleTime = Time.timeSinceLevelLoad + Next_Need_Handle_DisT;
                return;
            }
        }
        else if (UIPanelMainCity.isKeyMove)
        {
            heroRole.controlDir = Vector3.zero;
            AppFacade.instance.SendNotification("CS_PLAYER_STOP_MOVE");
            heroRole.StopMove();
            UIPanelMainCity.isKeyMove = false;
            this.m_nextHandleTime = float.MaxValue;
        }
    }

    /// <summary>
    /// Pushes the refresh deadline 0.5 s, or disT, past now.
    /// </summary>
    public void ResetNextHandleT()
    {
        this.m_nextHandleTime = Time.timeSinceLevelLoad + Next_Need_Handle_DisT;
    }

    public void ResetNextHandleT(float disT)
    {
        this.m_nextHandleTime = Time.timeSinceLevelLoad + disT;
    }

    private void OnClick()
    {
        if (Input.mousePosition.x < 0f || Input.mousePosition.x > (float)Screen.width || Input.mousePosition.y < 0f || Input.mousePosition.y > (float)Screen.height)
        {
            return;
        }
        if (GameVars.mainCamera == null)
        {
            return;
        }
        Camera mainCamera = GameVars.mainCamera;
        if (mainCamera == null)
        {
            return;
        }
        HeroCharacter heroRole = this.cityModule.thingsContainer.heroRole;
        if (heroRole == null || heroRole.stateControl.GetState((uint)EnumState.State_ContControl))
        {
            return;
        }
        if (ImageEffectManager.instance.GetEffect<ScreenRipple>().isScreenRipple)
        {
            return;
        }
        RaycastHit raycastHit;
        // The nearer of a Ground or Character hit within 1000 units decides between selecting and
        // walking.
        if (Physics.Raycast(mainCamera.ScreenPointToRay(Input.mousePosition), out raycastHit, 1000f, LayerMask.GetMask(new string[]
        {
            BattleTools.layer_Ground,
            BattleTools.layer_Character
        })))
        {
            if (raycastHit.collider.gameObject.layer == LayerMask.NameToLayer(BattleTools.layer_Character))
            {
                // Character clicks skip the story and busy checks below.
                BaseCharacter characterForCollider = raycastHit.collider.gameObject.GetComponent<BaseCharacter>();
                this.cityModule.OnClickCharacter(characterForCollider);
                return;
            }
            heroRole.useSkillHelpControl.MoveTryClearWait();
            if (StoryModuleLogic.ins.isRuning || GameScene.instance.isBusy)
            {
                return;
            }
            AppFacade.instance.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
            LuaFacade.SendNotification("PLAYER_EXECUTE_HAND_CONTROL");
            EffectThing effectThing = EffectManager.ins.CreateEffectCommon(4000044, null, true);
            if (effectThing != null)
            {
                effectThing.transform.position = raycastHit.point;
                effectThing.SetAutoRecover();
            }
            // During a skill without free movement the point is handed to useSkillHelpControl
            // instead of pathing now.
            if (GameDataManager.Inst.playerSkillData.isSkilling && !heroRole.isFreeMoveBySkill)
            {
                heroRole.useSkillHelpControl.WannaMoveToPos(raycastHit.point);
                return;
            }
            heroRole.GoToPosition_Interrupted(raycastHit.point, null, null, null);
        }
    }

    private void OnPress(bool isDown)
    {
        this.m_isOnPress = isDown;
        this.m_hadPressTime = 0f;
        UICamera.MouseOrTouch currentTouch = UICamera.currentTouch;
        int count = UICamera.activeTouches.Count;
        if (isDown)
        {
            // A second finger landing records both positions, the names of the objects under them
            // and their separation as the pinch baseline.
            if (count == 2)
            {
                UICamera.MouseOrTouch touch1 = UICamera.activeTouches[0];
                UICamera.MouseOrTouch touch2 = UICamera.activeTouches[1];
                this.m_touch1Pos = touch1.pos;
                this.m_touch1Name = touch1.current.name;
                this.m_touch2Pos = touch2.pos;
                this.m_touch2Name = touch2.current.name;
                this.m_lastTouchDistX = Mathf.Abs(this.m_touch2Pos.x - this.m_touch1Pos.x);
                this.m_lastTouchDistY = this.m_touch2Pos.y - this.m_touch1Pos.y;
                return;
            }
        }
        else if (count < 1)
        {
            this.m_touch1Pos = Vector2.zero;
            this.m_touch2Pos = Vector2.zero;
            this.m_touch1Name = string.Empty;
            this.m_touch2Name = string.Empty;
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (this.cityModule.thingsContainer.heroRole == null)
        {
            return;
        }
        int currentTouchID = UICamera.currentTouchID;
        UICamera.MouseOrTouch currentTouch = UICamera.currentTouch;
        int count = UICamera.activeTouches.Count;
        if (CsInfoToLuaUtil.cameraMultiTouch && count == 2)
        {
            UICamera.MouseOrTouch touch1 = UICamera.activeTouches[0];
            UICamera.MouseOrTouch touch2 = UICamera.activeTouches[1];
            // Pinch zoom needs both touches to have started on this panel and the joystick to be
            // idle.
            if (this.m_touch1Name == base.gameObject.name && this.m_touch2Name == base.gameObject.name && UIPanelMainCity.moveDir.magnitude <= 0f)
            {
                if (currentTouchID == 0)
                {
                    this.m_touch1Pos = currentTouch.pos;
                }
                else if (currentTouchID == 1)
                {
                    this.m_touch2Pos = currentTouch.pos;
                }
                float touchDistX = Mathf.Abs(this.m_touch2Pos.x - this.m_touch1Pos.x);
                float touchDistY = Mathf.Abs(this.m_touch2Pos.y - this.m_touch1Pos.y);
                // Only the horizontal spread zooms, in steps above 2 pixels: 100 growing to 140
                // calls ChangeZoomLevel(5) and becomes the new baseline.
                if (Mathf.Abs(touchDistX - this.m_lastTouchDistX) > 2f)
                {
                    MainCityModule.instance.cameraController.ChangeZoomLevel((touchDistX - this.m_lastTouchDistX) / 8f);
                    this.m_lastTouchDistX = touchDistX;
                    this.m_lastTouchDistY = touchDistY;
                    return;
                }
            }
            else
            {
                MainCityModule.instance.cameraController.ChangeYAngle(delta.x / 6f);
                MainCityModule.instance.cameraController.ChangeXAngle(-delta.y / 6f);
            }
            return;
        }
        // A 60-pixel horizontal drag passes 10 to ChangeYAngle; vertical drag is inverted for the
        // pitch.
        MainCityModule.instance.cameraController.ChangeYAngle(delta.x / 6f);
        MainCityModule.instance.cameraController.ChangeXAngle(-delta.y / 6f);
    }

    private void OnDestroy()
    {
        this.cityModule = null;
    }

    public MainCityModule cityModule;
    /// <summary>
    /// Set when Update issues a key move; cleared on release, at each deadline, and when the hero
    /// is missing or flagged.
    /// </summary>
    public static bool isKeyMove;
    public static Vector3 moveDir;
    public static Vector3 autoMoveDir;
    private float intervalTime = 0.001f;
    private float lastAngle;
    private float lastHandlerTime;
    /// <summary>
    /// Level time after which a held move is reissued; float.MaxValue means disarmed.
    /// </summary>
    private float m_nextHandleTime = float.MaxValue;
    private bool m_isOnPress;
    private float m_hadPressTime;
    private Vector2 m_touch1Pos;
    private Vector2 m_touch2Pos;
    private string m_touch1Name;
    private string m_touch2Name;
    private float m_lastTouchDistX;
    private float m_lastTouchDistY;
    private const string JOYSITCK_LELEMENT_NAME = "Rocker";
    private const float GM_UI_MIN_PRESS_TIME = 2f;
    private const float Next_Need_Handle_DisT = 0.5f;
}
