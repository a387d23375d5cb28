/*
 * Moves the object's local position inside a box around its start point as the device tilts. Start
 * fixes the box, turns the gyroscope on and stores baseline gravity values. Each Update,
 * GetGyroType compares gravity x (paired with z) and y (paired with z) against the stored values
 * and sets a direction and a step size per axis. The object then lerps toward a clamped target on
 * those axes. Nothing moves until a first change past minOffset has been seen and the baseline has
 * been taken again.
 */
using UnityEngine;


public class GyroManager : MonoBehaviour
{
    [Header("陀螺仪精度")]
    public float minOffset = 0.015f;                      //陀螺仪精度
    [Header("移动系数")]
    public float mMoveRate = 20f;                         //移动系数
    [Header("移动时间")]
    public float mMoveTime = 0.1f;                        //移动时间

    [Header("水平最大移动距离")]
    public float mMaxDicX = 100f;                    //水平最大移动距离
    [Header("垂直最大移动距离")]
    public float mMaxDicY = 100f;                    //垂直最大移动距离


    private Gyroscope mGryo;                        // 陀螺仪
    public bool mIsEnable = false;                  //是否开启陀螺仪旋转

    private Vector2 mLastHorizontalGyroVal;                     // 记录陀螺仪图片旋转水平值
    private GyroType HorizontalGyroType;                        // 记录陀螺仪图片旋转水平方向
    private float mHorizontalOffset;                            // 记录陀螺仪水平偏移量

    private Vector2 mLastVerticalGryoValue;                     // 记录陀螺仪图片旋转垂直值
    private GyroType VerticalGyroType;                          // 记录陀螺仪图片旋转垂直方向
    private float mVerticalOffset;                              // 记录陀螺仪垂直偏移量


    private float m_maxPosX;
    private float m_minPosX;
    private float m_maxPosY;
    private float m_minPosY;
    private bool isInit = false;
    /// <summary>
    /// The box is fixed once here from the start position, e.g. x of 50 with mMaxDicX 100 allows x
    /// from -50 to 150; moving the object later does not shift the box.
    /// </summary>
    void Start()
    {
        //计算出移动范围    
         m_maxPosX = transform.localPosition.x + mMaxDicX;
         m_minPosX = transform.localPosition.x - mMaxDicX;
         m_maxPosY = transform.localPosition.y + mMaxDicY;
         m_minPosY = transform.localPosition.y - mMaxDicY;

        //陀螺仪和手机数值初始化
        mGryo = Input.gyro;
        SetGryoEnable(true);
        InitGyroValue();
    }

    // 设置陀螺仪开启关闭值
    public void SetGryoEnable(bool isEnable)
    {
        // Needs mGryo, which Start assigns, so a call before Start throws.
        mIsEnable = isEnable;
        // 控制陀螺仪开启关闭
        mGryo.enabled = mIsEnable;
    }

    // 初始化陀螺仪数值用于更新时判断陀螺仪的方向信息和偏移量信息
    public void InitGyroValue()
    {
        HorizontalGyroType = GyroType.NoRotate;

        // Horizontal tracking pairs gravity x with z and vertical tracking pairs y with z; the
        // sign of z decides which way a change in x or y counts.
        mLastHorizontalGyroVal.x = mGryo.gravity.x;
        mLastHorizontalGyroVal.y = mGryo.gravity.z;

        mHorizontalOffset = 0f;

        VerticalGyroType = GyroType.NoRotate;

        mLastVerticalGryoValue.x = mGryo.gravity.y;
        mLastVerticalGryoValue.y = mGryo.gravity.z;

        mVerticalOffset = 0f;
    }

    void Update()
    {
        if (!mIsEnable)
            return;
      
        GetGyroType();

        if (!isInit)
        {
            // Compares against the values GetGyroType left this frame. On the first change past
            // minOffset in x or y, the baseline is taken again and the offsets are cleared; no
            // frame moves the object before that.
            if (Mathf.Abs(mGryo.gravity.x - mLastHorizontalGyroVal.x) > minOffset || Mathf.Abs(mGryo.gravity.y - mLastVerticalGryoValue.x) > minOffset)
            {
                InitGyroValue();
                isInit = true;
            }
            return;
        }
        // 根据陀螺仪的旋转方向，使物体进行移动======这里可自行修改移动方向===
        float _posx = transform.localPosition.x;
        float _posy = transform.localPosition.y;
        if (HorizontalGyroType == GyroType.ToLeft)
        {
            // The offset is the change in hundredths, so with mMoveRate 20 a change of 0.03 gives
            // 3 × 20 = 60. The target is clamped to the box, and Lerp with mMoveTime 0.1 covers a
            // tenth of the gap, 6 units if unclamped.
            float offDic = mHorizontalOffset * mMoveRate;
            float tarPosX = Mathf.Clamp(transform.localPosition.x - offDic, m_minPosX, m_maxPosX);
            _posx = Mathf.Lerp(transform.localPosition.x, tarPosX, mMoveTime);
            // Writing localPosition here also sets z to 0.
            transform.localPosition = new Vector3(_posx, transform.localPosition.y, 0);
        }
        else if (HorizontalGyroType == GyroType.ToRight)
        {
            float offDic = mHorizontalOffset * mMoveRate;
            float tarPosX = Mathf.Clamp(transform.localPosition.x + offDic, m_minPosX, m_maxPosX);
            _posx = Mathf.Lerp(transform.localPosition.x, tarPosX, mMoveTime);
            transform.localPosition = new Vector3(_posx, transform.localPosition.y, 0);
        }
        if (VerticalGyroType == GyroType.ToDown)
        {
            float offDic = mVerticalOffset * mMoveRate;
            float tarPosY = Mathf.Clamp(transform.localPosition.y - offDic, m_minPosY, m_maxPosY);
            _posy = Mathf.Lerp(transform.localPosition.y, tarPosY, mMoveTime);
            transform.localPosition = new Vector3(transform.localPosition.x, _posy, 0);
        }
        else if (VerticalGyroType == GyroType.ToUp)
        {
            float offDic = mVerticalOffset * mMoveRate;
            float tarPosY = Mathf.Clamp(transform.localPosition.y + offDic, m_minPosY, m_maxPosY);
            _posy = Mathf.Lerp(transform.localPosition.y, tarPosY, mMoveTime);
            transform.localPosition = new Vector3(transform.localPosition.x, _posy, 0);
        }
    }

    // 获取陀螺仪水平和垂直方向
    public void GetGyroType()
    {
        // 判断陀螺仪水平方向
        Vector2 doubleData = new Vector2(mGryo.gravity.x,mGryo.gravity.z);
        // The stored value is replaced only when a change registers, so a slow tilt adds up
        // against the last registered reading until it passes the threshold.
        if (IsEquals(doubleData.x, mLastHorizontalGyroVal.x, true))
        {
            HorizontalGyroType = GyroType.NoRotate;
            mHorizontalOffset = 0f;
        }
        else
        {
            // Truncated to whole hundredths: a change of 0.019 gives 1, and a change of 0.031
            // gives 3.
            mHorizontalOffset = (int)(Mathf.Abs(doubleData.x - mLastHorizontalGyroVal.x) * 100);
            // With both z readings below zero, a falling x means left; with both above zero the
            // mapping flips. When z changes sign, the direction of z and the sign of x decide.
            if (doubleData.y < 0 && mLastHorizontalGyroVal.y < 0)
            {
                if (doubleData.x < mLastHorizontalGyroVal.x)
                {
                    HorizontalGyroType = GyroType.ToLeft;
                }
                else
                {
                    HorizontalGyroType = GyroType.ToRight;
                }
            }
            else if (doubleData.y > 0 && mLastHorizontalGyroVal.y > 0)
            {
                if (doubleData.x < mLastHorizontalGyroVal.x)
                {
                    HorizontalGyroType = GyroType.ToRight;
                }
                else
                {
                    HorizontalGyroType = GyroType.ToLeft;
                }
            }
            else
            {
                if (doubleData.y < mLastHorizontalGyroVal.y)
                {
                    if (doubleData.x > 0)
                    {
                        HorizontalGyroType = GyroType.ToLeft;
                    }
                    else
                    {
                        HorizontalGyroType = GyroType.ToRight;
                    }
                }
                else
                {
                    if (doubleData.x > 0)
                    {
                        HorizontalGyroType = GyroType.ToRight;
                    }
                    else
                    {
                        HorizontalGyroType = GyroType.ToLeft;
                    }
                }
            }
            mLastHorizontalGyroVal = doubleData;
        }

        // 判断陀螺仪垂直方向
       doubleData = new Vector2(mGryo.gravity.y, mGryo.gravity.z);
        if (IsEquals(doubleData.x, mLastVerticalGryoValue.x, false))
        {
            VerticalGyroType = GyroType.NoRotate;
            mVerticalOffset = 0f;
        }
        else
        {
            mVerticalOffset = (int)(Mathf.Abs(doubleData.x - mLastVerticalGryoValue.x) *100);
            if (doubleData.y < 0 && mLastVerticalGryoValue.y < 0)
            {
                if (doubleData.x < mLastVerticalGryoValue.x)
                {
                    VerticalGyroType = GyroType.ToDown;
                }
                else
                {
                    VerticalGyroType = GyroType.ToUp;
                }
            }
            else if (doubleData.y > 0 && mLastVerticalGryoValue.y > 0)
            {
                if (doubleData.x < mLastVerticalGryoValue.x)
                {
                    VerticalGyroType = GyroType.ToUp;
                }
                else
                {
                    VerticalGyroType = GyroType.ToDown;
                }
            }
            else
            {
                // On a z sign change, only the direction of z decides vertical movement.
                if (doubleData.y < mLastVerticalGryoValue.y)
                {
                    VerticalGyroType = GyroType.ToUp;
                }
                else
                {
                    VerticalGyroType = GyroType.ToDown;
                }
            }
            mLastVerticalGryoValue = doubleData;
        }
    }

    private bool IsEquals(float a,float b,bool horizontal)
    {
        // An axis at rest needs a change of minOffset plus 0.01 to start moving, 0.025 with the
        // default. An axis already moving counts as still only below minOffset, 0.015.
        if ((HorizontalGyroType == GyroType.NoRotate && horizontal) || (VerticalGyroType == GyroType.NoRotate && !horizontal))
        {
            if (Mathf.Abs(a-b) <minOffset +0.01)
            {
                return true;
            }
        }
        if (Mathf.Abs((a - b) )< minOffset)
        {
            return true;
        }
        return false;
    }
}
