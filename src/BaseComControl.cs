/*
 * Base component for per-character behaviours: subclasses override the virtual hooks, owner must
 * be set before use, and Go switches the component on.
 */
using UnityEngine;

// MonoBehavior对象
// 游戏中的一些功能,通过Mono方式处理
public class BaseComControl : MonoBehaviour
{
    public BaseCharacter owner;

    public virtual void Awake()
    {

    }

    public virtual void Go()
    {
        this.enabled = true;
    }

	public virtual void Init () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}

    public virtual void OnDestroy()
    {

    }

    public virtual void Reset()
    {

    }
}
