/*
 * Draws a throw guide: a parabola of effect objects in the local y–z plane, plus a ground marker
 * where the path first meets the ground on the way down. InitLineABC turns power and angle into
 * the coefficients of y = a·z² + b·z + c. ExecuteLine creates count effects under lineNode at
 * points stepped along that curve, and Update moves the existing ones each frame so that changes
 * to power or angle show at once. MoveX advances a position along the same curve. SetBallUrl must
 * run first, because Update and ExecuteLine need the ground effect and the line effect name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PetCatchParabola_Ball : MonoBehaviour
{
	private void Start()
	{
	}

	public void SetBallUrl(string ballUrl, string lineUrl, string groundUrl)
	{
		this.ball = EffectManager.ins.CreateEffectByName(ballUrl);
		this.ball.transform.SetParent(base.transform);
		this.ball.transform.localPosition = Vector3.zero;
		this.ball.transform.localScale = Vector3.one;
		this.ball.transform.localEulerAngles = Vector3.zero;
		this.ball.isLoop = true;
		this.ball.Play();
		this.groundEffect = EffectManager.ins.CreateEffectByName(groundUrl);
		this.groundEffect.transform.SetParent(base.transform);
		this.groundEffect.transform.localPosition = Vector3.zero;
		this.groundEffect.transform.localScale = Vector3.one * 0.1f;
		this.groundEffect.transform.localEulerAngles = Vector3.zero;
		this.groundEffect.isLoop = true;
		this.groundEffect.Play();
		this.groundEffect.gameObject.SetActive(false);
		this.lineBallUrl = lineUrl;
	}

	private void Update()
	{
		if (!this.isHideLine)
		{
			float x = 0f;
			float y = 0f;
			this.InitLineABC();
			Vector3 prevPos = Vector3.zero;
			bool groundFound = false;
			for (int i = 0; i < this.lineObjs.Count; i++)
			{
				Vector3 ballPos = this.getBallPos((float)i, ref x, ref y);
				this.lineObjs[i].transform.localPosition = ballPos;
				// From the third point on, once the line drops in world height, a ground raycast
				// from the previous point toward this one, at most dis long, places the marker.
				// groundFound then keeps later points from moving it.
				if (i > 1 && prevPos.y > this.lineObjs[i].transform.position.y && !groundFound)
				{
					RaycastHit raycastHit;
					if (Physics.Raycast(prevPos, (this.lineObjs[i].transform.position - prevPos).normalized, out raycastHit, this.dis, LayerMask.GetMask(new string[]
					{
						BattleTools.layer_Ground
					})))
					{
						this.groundEffect.gameObject.SetActive(!this.isHideLine);
						this.groundEffect.gameObject.transform.position = raycastHit.point;
						groundFound = true;
					}
				}
				// Keeps this point's world position as the "previous" point for the next
				// iteration.
				prevPos.x = this.lineObjs[i].transform.position.x;
				prevPos.y = this.lineObjs[i].transform.position.y;
				prevPos.z = this.lineObjs[i].transform.position.z;
			}
			if (this.lineObjs.Count > 0)
			{
				// maxX is the z of the last point, the farthest reach along the line.
				this.maxX = this.lineObjs[this.lineObjs.Count - 1].transform.localPosition.z;
			}
			if (!groundFound)
			{
				this.groundEffect.gameObject.SetActive(false);
			}
		}
	}

	[ContextMenu("ExecuteLine")]
	public void ExecuteLine()
	{
		this.ClearLine();
		this.InitLineABC();
		float x = 0f;
		float y = 0f;
		for (int i = 0; i < this.count; i++)
		{
			Vector3 ballPos = this.getBallPos((float)i, ref x, ref y);
			EffectThing effectThing = EffectManager.ins.CreateEffectByName(this.lineBallUrl);
			effectThing.transform.SetParent(this.lineNode.transform);
			effectThing.transform.localPosition = Vector3.zero;
			effectThing.transform.localScale = Vector3.one;
			effectThing.transform.localEulerAngles = Vector3.zero;
			effectThing.isLoop = true;
			effectThing.Play();
			effectThing.transform.localPosition = ballPos;
			this.lineObjs.Add(effectThing);
		}
		if (this.lineObjs.Count > 0)
		{
			this.maxX = this.lineObjs[this.lineObjs.Count - 1].transform.localPosition.z;
		}
	}

	[ContextMenu("ClearLine")]
	public void ClearLine()
	{
		for (int i = 0; i < this.lineObjs.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(this.lineObjs[i].gameObject);
		}
		this.lineObjs.Clear();
	}

	private Vector3 getBallPos(float x)
	{
		float y = this.a * x * x + this.b * x + this.c;
		return new Vector3(x, y, 0f);
	}

	/// <summary>
	/// Steps along z with a spacing that shrinks where the curve is steep: √dis / (|2a·z + b| + 1),
	/// using the previous z. With dis 5, a slope of 0 gives about 2.24 and a slope of 1 halves
	/// that. The first point is one step past 0.
	/// </summary>
	private Vector3 getBallPos(float index, ref float oldX, ref float oldY)
	{
		float slope = Mathf.Abs(oldX * this.a * 2f + this.b);
		float step = Mathf.Sqrt(this.dis) / (slope + 1f);
		float newX = oldX + step;
		float newY = this.a * newX * newX + this.b * newX + this.c;
		oldX = newX;
		oldY = newY;
		return new Vector3(0f, newY, newX);
	}

	public void SetLineShow(bool show)
	{
		this.lineNode.SetActive(show);
		// The marker is always hidden here; Update shows it again once the line is visible and a
		// landing is found.
		this.groundEffect.gameObject.SetActive(false);
		this.isHideLine = !show;
	}

	/// <summary>
	/// Fits the parabola through three (z, y) points: (0, 0), (h, k) and an end point at 2h below
	/// 90° or at -h above it. With power 1 and 45°, h = k ≈ 3.54, which gives a ≈ -0.283, b = 2 and
	/// c = 0.
	/// </summary>
	public void InitLineABC()
	{
		float throwPower = this.basePower * this.power;
		this.h = Mathf.Sin(Mathf.Deg2Rad * this.angle) * throwPower;
		this.k = Mathf.Cos(Mathf.Deg2Rad * this.angle) * throwPower;
		float x1 = 0f;
		float y1 = 0f;
		float x2 = this.h;
		float y2 = this.k;
		float x3 = (this.angle > 90f) ? (-this.h) : (this.h * 2f);
		float y3 = 0f;
		this.b = ((x2 * x2 - x3 * x3) * (y1 - y2) - (x1 * x1 - x2 * x2) * (y2 - y3)) / ((x2 * x2 - x3 * x3) * (x1 - x2) - (x1 * x1 - x2 * x2) * (x2 - x3));
		this.a = (y1 - y2 - this.b * (x1 - x2)) / (x1 * x1 - x2 * x2);
		this.c = y1 - this.a * x1 * x1 - this.b * x1;
	}

	public float lineA
	{
		get
		{
			return this.a;
		}
	}

	public float lineB
	{
		get
		{
			return this.b;
		}
	}

	public float lineC
	{
		get
		{
			return this.c;
		}
	}

	public float lineMaxX
	{
		get
		{
			return this.maxX;
		}
	}

	/// <summary>
	/// Calling with x ≤ 0 restarts at startSpeed. Speed falls by gravitySpeed·dt while the slope
	/// 2a·x + b is positive and grows otherwise, clamped to miniSpeed..maxSpeed. The step is
	/// √(speed·dt) / (|slope| + 1); for example, speed 16 at 60 fps on a flat slope moves about
	/// 0.52.
	/// </summary>
	public float MoveX(float x)
	{
		if (x <= 0f)
		{
			this.currSpeed = this.startSpeed;
		}
		float slope = x * this.a * 2f + this.b;
		if (slope > 0f)
		{
			this.currSpeed -= this.gravitySpeed * Time.deltaTime;
		}
		else
		{
			this.currSpeed += this.gravitySpeed * Time.deltaTime;
		}
		if (this.currSpeed < this.miniSpeed)
		{
			this.currSpeed = this.miniSpeed;
		}
		if (this.currSpeed > this.maxSpeed)
		{
			this.currSpeed = this.maxSpeed;
		}
		float step = Mathf.Sqrt(this.currSpeed * Time.deltaTime) / (Mathf.Abs(slope) + 1f);
		return x + step;
	}

	public string lineBallUrl;

	public EffectThing ball;

	public EffectThing groundEffect;

	public GameObject lineNode;

	private float c;

	private float maxX;

	private bool isHideLine;

	private float currSpeed;

	public List<EffectThing> lineObjs = new List<EffectThing>();

	[Range(1f, 6f)]
	public float power = 1f;

	[Range(135f, 25f)]
	public float angle = 45f;

	public float flySpeed = 3f;

	/// <summary>
	/// Used both as the raycast length for the landing marker and, via its square root, as the base
	/// spacing between line points.
	/// </summary>
	public float dis = 5f;

	public int count = 100;

	private float basePower = 5f;

	private float a = 1f;

	private float b = 1f;

	private float h = 10f;

	private float k = 10f;

	public float gravitySpeed = 1f;

	public float startSpeed = 16f;

	public float miniSpeed = 1f;

	public float maxSpeed = 20f;
}
