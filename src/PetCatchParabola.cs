/*
 * Controls a capture-ball throw by handing a direction and power, or a Bézier target, to its
 * PetCatchParabolaBall, and blocks further drags once a throw starts. It changes the global
 * Physics.gravity: Start saves the old value and sets -25, the public AddForce rescales it from
 * the throw power, and OnDestroy restores the saved value. ResetBall puts the ball back and turns
 * it to face the selected pet's angle plus 180 degrees. SetBallUrl must be called before any
 * throw, because it gives the ball its effects and its result callback.
 */
using System;
using UnityEngine;

public class PetCatchParabola : MonoBehaviour
{
	private void Start()
	{
		this.oldG = Physics.gravity;
		Physics.gravity = this.useG;
	}

	public void SetBallUrl(string spriteUrl, string ballUrl, PetClientCharacter selectPet, Action<bool, Vector3> action)
	{
		this.m_action = action;
		this.parabolaBall.Init(spriteUrl, ballUrl, action);
		this.m_selectPet = selectPet;
	}

	private void Update()
	{
	}

	/// <summary>
	/// After the subtraction, endPos is the drag delta, and Lerp clamps each t to the 0 to 1 range.
	/// For example, a delta of (0, 200) gives lift 0.5 + 0.05 = 0.55, side 0 and power 155; a side
	/// delta from -400 to 400 covers the whole powerX range.
	/// </summary>
	private void AddForce()
	{
		if (this.endPos.y < this.startPos.y)
		{
			return;
		}
		this.endPos -= this.startPos;
		Vector3 throwDir = new Vector3(0f, 0.5f, 1f);
		throwDir.y += Mathf.Lerp(this.powerY.x, this.powerY.y, this.endPos.y / 400f);
		throwDir.x = Mathf.Lerp(this.powerX.x, this.powerX.y, this.endPos.x / 800f + 0.5f);
		float power = Mathf.Lerp(130f, 180f, Mathf.Abs(this.endPos.y) / 400f);
		// Converts the local direction to world space using the ball's rotation, which ResetBall
		// aligns with the pet.
		throwDir = this.parabolaBall.transform.localToWorldMatrix.MultiplyVector(throwDir);
		this.parabolaBall.AddForce(power, throwDir);
		this.m_canDrag = false;
	}

	private GameObject obj
	{
		get
		{
			if (this._obj == null)
			{
				this._obj = new GameObject();
			}
			return this._obj;
		}
	}

	private GameObject posObj
	{
		get
		{
			if (this._posObj == null)
			{
				// A small marker capsule whose collider is disabled, so it cannot collide with the
				// ball.
				this._posObj = GameObject.CreatePrimitive(PrimitiveType.Capsule);
				this._posObj.transform.localScale = this._posObj.transform.localScale * 0.3f;
				this._posObj.GetComponent<Collider>().enabled = false;
			}
			return this._posObj;
		}
	}

	/// <summary>
	/// Only the ground layer is hit, up to 1000 units away; on a miss the screen position comes
	/// back unchanged, not a world point.
	/// </summary>
	public Vector3 GetTouchWorldPos(Vector3 touchPos)
	{
		RaycastHit raycastHit;
		if (Physics.Raycast(Camera.main.ScreenPointToRay(touchPos), out raycastHit, 1000f, LayerMask.GetMask(new string[]
		{
			BattleTools.layer_Ground
		})))
		{
			return raycastHit.point;
		}
		return touchPos;
	}

	public void AddForce(Vector3 dir, float power)
	{
		// Stronger throws get stronger gravity: SmoothStep eases from 12 to 25 as power goes from
		// 0 to 150. For example, power 75 gives 18.5, so gravity becomes (0, -18.5, 0).
		float d = Mathf.SmoothStep(12f, 25f, power / 150f);
		Physics.gravity = new Vector3(0f, -d, 0f);
		this.parabolaBall.AddForce(power, dir);
		this.m_canDrag = false;
	}

	public void CurveMove(Vector3 dir, Vector3 targetPos)
	{
		this.parabolaBall.CurveMove(dir, targetPos);
		this.m_canDrag = false;
	}

	public void UpdateCurveMove(Vector3 targetPos)
	{
		// Moves the end of a curve already in flight; the start and control points stay fixed.
		this.parabolaBall.UpdateBezierList(targetPos);
	}

	[ContextMenu("ResetBall")]
	public void ResetBall()
	{
		this.parabolaBall.ResetBall();
		this.m_isPress = false;
		this.m_isTouch = false;
		this.m_canDrag = true;
		if (this.m_selectPet != null)
		{
			Vector3 localEulerAngles = this.parabolaBall.transform.localEulerAngles;
			localEulerAngles.x = 0f;
			localEulerAngles.y = this.m_selectPet.info.angle + 180f;
			localEulerAngles.z = 0f;
			this.parabolaBall.transform.localEulerAngles = localEulerAngles;
		}
	}

	public PetCatchParabolaBall gravityBall
	{
		get
		{
			return this.parabolaBall;
		}
	}

	private void OnDestroy()
	{
		// Restores the gravity saved in Start, since the throws change the global setting.
		Physics.gravity = this.oldG;
	}

	[Range(0f, 6f)]
	public float m_power = 1f;

	[Range(135f, 25f)]
	public float angle = 45f;

	private float basePower = 5f;

	private Vector2 startPos = Vector2.zero;

	private Vector2 endPos = Vector2.zero;

	private Vector3 oldG = Vector3.zero;

	private Vector3 useG = new Vector3(0f, -25f, 0f);

	public Vector2 powerX = new Vector2(-0.5f, 0.5f);

	public Vector2 powerY = new Vector2(-0.2f, 0.3f);

	public EffectThing ball;

	public EffectThing groundEffect;

	public GameObject lineNode;

	public PetCatchParabolaBall parabolaBall;

	private bool m_isTouch;

	private bool m_isPress;

	private bool m_canDrag;

	private PetClientCharacter m_selectPet;

	private Action<bool, Vector3> m_action;

	private GameObject _obj;

	private GameObject _posObj;
}
