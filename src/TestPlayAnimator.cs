/*
 * Plays a named animator state on start or from the context menu. Every frame it copies the
 * current clip name and normalized time on layer 0 into public fields for inspection.
 */
using UnityEngine;

public class TestPlayAnimator : MonoBehaviour
{
    public Animator animator;
    public string actionName;

    public string currActName;
    public float normalize;


    void Start()
    {
        if (animator == null)
        {
            animator = this.gameObject.GetComponent<Animator>();
        }
        TestPlay();
    }

    void Update()
    {
        if(animator != null)
        {
            AnimatorClipInfo[] clipInfos = animator.GetCurrentAnimatorClipInfo(0);
            if(clipInfos.Length > 0)
            {
                currActName = clipInfos[0].clip.name;
            }
            // The integer part counts completed loops, so 2.25 means a quarter of the way into the
            // third pass.
            normalize = animator.GetCurrentAnimatorStateInfo(0).normalizedTime;
        }
    }

    [ContextMenu("TestPlay")]
    void TestPlay()
    {
        if(animator != null && !string.IsNullOrEmpty(this.actionName))
        {
            animator.Play(this.actionName);
        }
    }

}
