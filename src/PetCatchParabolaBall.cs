/*
 * Moves the thrown ball either by physics or along a precomputed quadratic Bézier path, and
 * reports the result through a callback taking (hit, point). Init adds a Rigidbody and a
 * SphereCollider, which start kinematic and without gravity, and creates two looping effects: a
 * resting sprite that shows until launch and a flying ball. AddForce or CurveMove launches it;
 * Update steps along the curve and hands over to gravity at its end. Hitting a character reports a
 * hit, scene geometry reports a miss, and the ground bounces the ball until its sixth contact ends
 * the throw as a miss; every ending resets the ball and deactivates it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PetCatchParabolaBall : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		// Once gravity is on, a sleeping body or a ball more than 15 units from its parent's
		// origin counts as a miss at point zero.
		if (this.m_rigidbody.useGravity && (this.m_rigidbody.IsSleeping() || base.transform.localPosition.magnitude > 15f))
		{
			if (this.m_callback != null)
			{
				this.m_callback(false, Vector3.zero);
			}
			this.ResetBall();
			base.gameObject.SetActive(false);
		}
		if (this.isCurveMove)
		{
			// Each frame in which more than 0.01 s has built up advances one point and puts the
			// ball midway between the previous and the current point. pointItem runs from 1 to
			// pointCount - 1, so 30 points take 29 steps, after which gravity takes over from
			// there.
			this.m_timer += Time.deltaTime;
			if ((double)this.m_timer > 0.01)
			{
				this.m_timer = 0f;
				base.transform.position = Vector3.Lerp(this.pointList[this.pointItem - 1], this.pointList[this.pointItem], 0.5f);
				this.pointItem++;
				if (this.pointItem >= this.pointCount)
				{
					this.pointItem = 1;
					this.isCurveMove = false;
					this.m_rigidbody.useGravity = true;
				}
			}
		}
	}

	public Rigidbody Init(string spriteUrl, string ballUrl, Action<bool, Vector3> callback)
	{
		this.m_callback = callback;
		// The physics components are set up only on the first Init; later calls only replace the
		// effects and the callback.
		if (this.m_rigidbody == null)
		{
			this.m_rigidbody = NGUITools.AddMissingComponent<Rigidbody>(base.gameObject);
			NGUITools.AddMissingComponent<SphereCollider>(this.m_rigidbody.gameObject);
			this.m_rigidbody.mass = 0.2f;
			this.m_rigidbody.isKinematic = true;
			this.m_rigidbody.useGravity = false;
		}
		if (this.ball != null)
		{
			UnityEngine.Object.Destroy(this.ball.gameObject);
		}
		if (this.sprite != null)
		{
			UnityEngine.Object.Destroy(this.sprite.gameObject);
		}
		this.ball = EffectManager.ins.CreateEffectByName(ballUrl);
		this.ball.isLoop = true;
		this.ball.transform.SetParent(base.transform);
		this.ball.transform.localPosition = Vector3.zero;
		this.ball.transform.localScale = Vector3.one;
		this.ball.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
		this.ball.Play();
		// The flying ball stays hidden until launch, while the sprite shows the resting ball.
		this.ball.gameObject.SetActive(false);
		this.sprite = EffectManager.ins.CreateEffectByName(spriteUrl);
		this.sprite.isLoop = true;
		this.sprite.transform.SetParent(base.transform);
		this.sprite.transform.localPosition = Vector3.zero;
		this.sprite.transform.localScale = Vector3.one;
		this.sprite.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
		this.sprite.Play();
		return this.m_rigidbody;
	}

	private void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.layer == LayerMask.NameToLayer(BattleTools.layer_Ground))
		{
			// m_index counts ground contacts since the last reset; the sixth contact ends the
			// throw as a miss at that point.
			this.m_index++;
			if (this.m_index > 5)
			{
				if (this.m_callback != null)
				{
					this.m_callback(false, collision.contacts[0].point);
				}
				this.ResetBall();
				base.gameObject.SetActive(false);
				return;
			}
			// Each bounce triples m_power and raises it to at least 180. The direction flips the
			// horizontal part of the relative velocity and sets y to 1 before normalising, so
			// (0.6, -0.8, 0) becomes about (-0.51, 0.86, 0).
			this.m_power *= 3f;
			this.m_power = Mathf.Max(this.m_power, 180f);
			Vector3 normalized = collision.relativeVelocity.normalized;
			normalized.x = -normalized.x;
			normalized.z = -normalized.z;
			normalized.y = 1f;
			this.oldForce = this.m_power * normalized.normalized;
			// Velocity is zeroed so the bounce comes only from the added force.
			this.m_rigidbody.velocity = Vector3.zero;
			this.m_rigidbody.AddForce(this.oldForce, ForceMode.Force);
			return;
		}
		else if (collision.gameObject.layer == LayerMask.NameToLayer(BattleTools.layer_Character))
		{
			this.m_callback(true, collision.contacts[0].point);
			this.ResetBall();
			base.gameObject.SetActive(false);
			return;
		}
		else
		{
			// Collisions on layers other than ground, character and scene are ignored.
			if (collision.gameObject.layer == LayerMask.NameToLayer(BattleTools.layer_Scene))
			{
				if (this.m_callback != null)
				{
					this.m_callback(false, collision.contacts[0].point);
				}
				this.ResetBall();
				base.gameObject.SetActive(false);
				return;
			}
			return;
		}
	}

	/// <summary>
	/// The normalised direction sets an initial velocity scaled per axis by baseForce, plus a force
	/// of power × m_basePower. Gravity and non-kinematic mode are switched on here.
	/// </summary>
	public void AddForce(float power, Vector3 forceDir)
	{
		Vector3 normalDir = forceDir;
		normalDir.Normalize();
		this.m_power = power * this.m_basePower;
		this.oldForce = normalDir * this.m_power;
		this.m_rigidbody.isKinematic = false;
		this.m_rigidbody.useGravity = true;
		Vector3 velocity = normalDir;
		velocity.x *= this.baseForce.x;
		velocity.y *= this.baseForce.y;
		velocity.z *= this.baseForce.z;
		this.m_rigidbody.velocity = velocity;
		this.sprite.gameObject.SetActive(false);
		this.ball.gameObject.SetActive(true);
		this.m_rigidbody.AddForce(this.oldForce, ForceMode.Force);
	}

	/// <summary>
	/// Builds pointCount points from the current position to targetPos, with the control point
	/// offset along dir by conPosOffet on each axis. Because t is i / pointCount, it stops short of
	/// 1 (29/30 for 30 points), so the last point lies just before targetPos. Gravity stays off
	/// while the ball follows the curve.
	/// </summary>
	public void CurveMove(Vector3 dir, Vector3 targetPos)
	{
		if (this.pointList != null)
		{
			this.pointList.Clear();
		}
		this.startPos = base.transform.position;
		this.controlPos = this.startPos + new Vector3(dir.x * this.conPosOffet.x, dir.y * this.conPosOffet.y, dir.z * this.conPosOffet.z);
		for (int i = 0; i < this.pointCount; i++)
		{
			Vector3 item = this.Bezier(this.startPos, this.controlPos, targetPos, (float)i / (float)this.pointCount);
			this.pointList.Add(item);
		}
		if (this.pointList.Count == this.pointCount)
		{
			this.isCurveMove = true;
			this.m_rigidbody.isKinematic = false;
			this.m_rigidbody.useGravity = false;
			this.sprite.gameObject.SetActive(false);
			this.ball.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Keeps the start and control points and the list length; this does nothing before CurveMove
	/// has filled the list.
	/// </summary>
	public void UpdateBezierList(Vector3 newTargetPos)
	{
		if (this.pointList == null || this.pointList.Count <= 0)
		{
			return;
		}
		for (int i = 0; i < this.pointCount; i++)
		{
			Vector3 value = this.Bezier(this.startPos, this.controlPos, newTargetPos, (float)i / (float)this.pointCount);
			this.pointList[i] = value;
		}
	}

	/// <summary>
	/// Two linear blends followed by a blend of those, which equals (1-t)²p0 + 2t(1-t)p1 + t²p2; at
	/// t = 0.5 this gives 0.25p0 + 0.5p1 + 0.25p2.
	/// </summary>
	private Vector3 Bezier(Vector3 p0, Vector3 p1, Vector3 p2, float t)
	{
		Vector3 blend01 = (1f - t) * p0 + t * p1;
		Vector3 blend12 = (1f - t) * p1 + t * p2;
		return (1f - t) * blend01 + t * blend12;
	}

	private void OnDrawGizmos()
	{
		if (this.pointList != null)
		{
			for (int i = 0; i < this.pointList.Count - 1; i++)
			{
				Debug.DrawLine(this.pointList[i], this.pointList[i + 1], Color.yellow);
			}
		}
	}

	/// <summary>
	/// Returns the ball to rest at resetPos: kinematic, no gravity, sprite showing, bounce count
	/// cleared. It activates the object, so callers that end a throw deactivate it right
	/// afterwards.
	/// </summary>
	public void ResetBall()
	{
		this.sprite.gameObject.SetActive(true);
		this.ball.gameObject.SetActive(false);
		this.m_rigidbody.isKinematic = true;
		this.m_rigidbody.useGravity = false;
		base.transform.localPosition = this.resetPos;
		base.gameObject.SetActive(true);
		this.m_index = 0;
		this.isCurveMove = false;
		this.pointItem = 1;
	}

	private Vector3 oldForce = Vector3.zero;

	private Vector3 resetPos = Vector3.zero;

	private float m_power = 1f;

	public float m_basePower = 1f;

	public Vector3 baseForce = Vector3.one;

	private List<Vector3> pointList = new List<Vector3>();

	public int pointCount = 30;

	public Vector3 conPosOffet = new Vector3(5f, 5f, 5f);

	private int pointItem = 1;

	private Vector3 controlPos = Vector3.zero;

	private Vector3 startPos = Vector3.zero;

	private Rigidbody m_rigidbody;

	private EffectThing ball;

	private EffectThing sprite;

	private Action<bool, Vector3> m_callback;

	private int m_index;

	private bool isCurveMove;

	private float m_timer;
}
