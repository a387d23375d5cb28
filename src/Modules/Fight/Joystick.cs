/*
 * Drives an on-screen combat joystick. While NGUI reports the joystick pressed, it claims the
 * first touch inside the joystick's screen rectangle and turns that touch's offset from the centre
 * into an angle and a 0–1 strength. Both values are broadcast through the static Ev_JsCont event.
 * The knob sprite follows the touch within a fixed radius and snaps back on release. A ratio of -1
 * means stop; it is sent on release and on every frame while bool_canMove is false.
 */
using UnityEngine;

namespace Modules.Fight
{
    public class Joystick : MonoBehaviour
    {
        private string TAG = "TouchControl";
        public delegate void JsControlModel(float fl_angle, float fl_runRatio);
        /// <summary>
        /// Static, so subscribers receive values from every joystick instance; Update does nothing
        /// while the event has no subscribers.
        /// </summary>
        public static event JsControlModel Ev_JsCont;
        /// <summary>
        /// Finger id of the claimed touch, or -1 when no touch is claimed.
        /// </summary>
        private int int_touchIndex = -1;
        public static bool bool_canMove = true;

        private Rect rect_Joystick;
        private Transform tra_pre;
        private Vector2 ve2_center = Vector2.zero;
        private Vector2 ve2_move = Vector2.zero;
        private Vector3 ve3_preRegin;
        private bool bool_InJoy;
        private BoxCollider boxCol_js;
        private float fl_drect = -1000;


        // Use this for initialization
        void Start()
        {
            tra_pre = transform.Find("Spr_Pre").transform;
            boxCol_js = GetComponent<BoxCollider>();
        }

        // Update is called once per frame
        void Update()
        {
            if (null == Ev_JsCont)
            {
                return;
            }
            if(!bool_canMove)
            {
                Ev_JsCont(0, -1);
                return;
            }
            if (null == UICamera.currentCamera || null == transform)
            {
                return;
            }
            // A zero centre means "not yet computed". The rectangle uses the collider size and
            // offset directly as screen units: a centre of (200,150) with a 300x300 collider and
            // no offset gives a rect from (50,0) sized 300x300.
            if(ve2_center == Vector2.zero){
                ve2_center = UICamera.currentCamera.WorldToScreenPoint(transform.position);
                if(null != boxCol_js){
                   rect_Joystick = new Rect(ve2_center.x - boxCol_js.size.x / 2 + boxCol_js.center.x,
                   ve2_center.y - boxCol_js.size.y / 2 + boxCol_js.center.y , boxCol_js.size.x, boxCol_js.size.y);
                }
            }
            if (bool_InJoy)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    SetTouchIndex(touch, i);
                    if (int_touchIndex == touch.fingerId)
                    {
                        TouchControlJoys(touch, i);
                    }
                }
            }
        }

        /// <summary>
        /// NGUI calls this when the joystick collider is pressed or released; the knob position is
        /// saved on press and restored on release.
        /// </summary>
        private void OnPress(bool bool_down)
        {
            bool_InJoy = bool_down;
            if (!bool_down)
            {
                int_touchIndex = -1;
                if (null != Ev_JsCont) Ev_JsCont(0, -1);
                tra_pre.position = ve3_preRegin;
            }
            else
            {
                ve3_preRegin = tra_pre.position;
            }
        }
        private void SetTouchIndex(Touch touch, int int_index)
        {
            // A touch is claimed only when none is held, so a second finger inside the area is
            // ignored until release.
            if (-1 == int_touchIndex && rect_Joystick.Contains(touch.position))
            {
                int_touchIndex = touch.fingerId;
            }
        }

        private void TouchControlJoys(Touch touch, int int_index)
        {
            Vector2 ve2_touchPos = touch.position;
            ve2_move = ve2_touchPos - ve2_center;
            float fl_angle = Axis2Angle(false);
            ControlSpr(ve2_center, touch, fl_angle);
        }

        private void ControlSpr(Vector2 ve2_center, Touch touch, float fl_angle)
        {
            float fl_length = Mathf.Sqrt(ve2_move.x * ve2_move.x + ve2_move.y * ve2_move.y);
            Vector3 ve3_actuallyPos = Vector3.zero;
            // Inside half the collider width the strength scales linearly: a half-width of 150 and
            // a distance of 75 give 0.5. Beyond that distance the strength is 1.
            if (fl_length < boxCol_js.size.x / 2)
            {
                float fl_temX = 0.0f; float fl_temY = 0.0f;
                float fl_ratio = fl_length / (boxCol_js.size.x / 2);
                fl_temX = touch.position.x;
                fl_temY = touch.position.y;
                float fl_tem = Axis2Angle(true);
                Ev_JsCont(Axis2Angle(true), fl_ratio);
                ve3_actuallyPos = PosLimitDeal(fl_tem, fl_temX, fl_temY);
            }
            else
            {
                float ratio = 1f;
                float angle = Axis2Angle(true);
                Ev_JsCont(angle, ratio);
                Vector3 ve3_touPos;
                // Outside the radius the knob follows the claimed touch, or the mouse when there
                // are no touches.
                if(Input.touchCount>0){
                ve3_touPos = touch.position;
                }else{
                    ve3_touPos = Input.mousePosition;
                }
                
                float fl_temX = ve3_touPos.x;
                float fl_temY = ve3_touPos.y;
                ve3_actuallyPos = PosLimitDeal(angle, fl_temX, fl_temY);
            }
            tra_pre.position = ve3_actuallyPos;
        }

        /// <summary>
        /// 轴转角度
        /// </summary>
        /// <returns>The 2 angle.</returns>
        public float Axis2Angle(bool inDegree = true)
        {
            // Atan2(x, y) measures the angle from straight up, with clockwise positive: (0,1)
            // gives 0°, (1,0) gives 90°, (-1,0) gives -90° and (0,-1) gives 180°.
            float angle = Mathf.Atan2(ve2_move.x, ve2_move.y);
            return angle * (inDegree ? (float)(180 / System.Math.PI) : 1f);
        }

        public Vector3 PosLimitDeal(float angle, float x, float y)
        {
            // Converts the degree angle to radians and places a limit point 40 screen units from
            // the centre in that direction.
            float fl_sinAngle = Mathf.Deg2Rad * angle;
            float limitX = ve2_center.x + Mathf.Sin(fl_sinAngle) * 40;
            float limitY = ve2_center.y + Mathf.Cos(fl_sinAngle) * 40;
            // At exactly ±90 degrees the vertical limit is pinned to the centre height, because
            // the float cosine there is not exactly zero.
            if (Mathf.Abs(angle) == 90)
            {
                limitY = ve2_center.y;
            }

            // Each axis is clamped on its own, and only when the point lies past the limit on the
            // same side of the centre. Example: centre (200,150), angle 0 and touch (200,300) give
            // a limit of (200,190), so x stays 200 and y becomes 190.
            if ((x > ve2_center.x && x > limitX) || (x < ve2_center.x && x < limitX))
            {
                x = limitX;
            }
            if ((y > ve2_center.y && y > limitY) || (y < ve2_center.y && y < limitY))
            {
                y = limitY;
            }
            return UICamera.currentCamera.ScreenToWorldPoint(new Vector3(x, y, 0));
        }
    }
}
