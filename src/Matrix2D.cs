/*
 * Keeps a 2D transform as a 2×3 array plus a stored angle and scale. rotate and scale rebuild the
 * linear part from those stored values each time, so angles add up while a new scale replaces the
 * previous one. Offsets sit apart in slots 2 and 5 and change only through translate, setTo and
 * identity.
 */
using UnityEngine;

public class Matrix2D  {

    /// <summary>
    /// Rows are slots 0 to 2 and 3 to 5; slots 2 and 5 hold the x and y offsets.
    /// </summary>
    float[] rawData = new float[] { 1, 0, 0, 0, 1, 0 };

    float _angle = 0;

    /// <summary>
    /// 重置矩阵。
    /// </summary>
    public void  identity()
{
        rawData[0] = 1;
        rawData[1] = 0;
        rawData[2] = 0;
        rawData[3] = 0;
        rawData[4] = 1;
        rawData[5] = 0;
        _angle = 0;
        _scaleX = 1;
        _scaleY = 1;
    }

    /// <summary>
    /// 旋转当前矩阵。
    /// @param angle 旋转角度，以弧度计。
    /// </summary>
    public void rotate(float angle) {
        // The angle is in radians and accumulates across calls until identity resets it.
        _angle += angle;
        rawData[0] = Mathf.Cos(_angle) * _scaleX;
        rawData[4] = Mathf.Cos(_angle) * _scaleY;
        rawData[1] = -Mathf.Sin(_angle) * _scaleY;
        rawData[3] = Mathf.Sin(_angle) * _scaleX;
    }

    float _scaleX=1;
    float _scaleY=1;

    /// <summary>
    /// 缩放当前矩阵。
    /// @param sx 水平方向缩放比例。
    /// @param sy 垂直方向缩放比例。
    /// </summary>
    public void scale(float sx, float sy) {
        _scaleX = sx;
        _scaleY = sy;
        rawData[0] = Mathf.Cos(_angle) * _scaleX;
        rawData[4] = Mathf.Cos(_angle) * _scaleY;
        rawData[1] = -Mathf.Sin(_angle) * _scaleY;
        rawData[3] = Mathf.Sin(_angle) * _scaleX;
    }

	/// <summary>
	/// 平移当前矩阵。
	/// @param x 水平方向移动距离。
	/// @param y 垂直方向移动距离。
	/// </summary>
	public void translate(float dx, float dy){
        rawData[2] += dx;
        rawData[5] += dy;
    }
    /// <summary>
    /// 设置矩阵偏移量
    /// </summary>
    /// <param name="dx">水平偏移值</param>
    /// <param name="dy">垂直偏移值</param>
    public void setTo(float dx, float dy)
    {
        rawData[2] = dx;
        rawData[5] = dy;
    }
    Vector2 _result = Vector2.zero;
    public Vector2 getPosition()
    {
        // Applies the linear part to the offset: with angle π/2, scale 1 and offset (1,0), slots
        // 0, 1, 3 and 4 are 0, -1, 1 and 0, giving (0,1).
        _result.x = rawData[0] * rawData[2] + rawData[1] * rawData[5]; ;
        _result.y = rawData[3] * rawData[2] + rawData[4] * rawData[5]; ;
        return _result;
    }

    /// <summary>
    /// 输出矩阵数据到日志。
    /// @return 空字符串。
    /// </summary>
    public string toString() {
        Debug.Log(rawData[0] + ", " + rawData[1] + ", " + rawData[2] + ", " + rawData[3] + ", " + rawData[4] + ", " + rawData[5]);
        return "";
    }

}
