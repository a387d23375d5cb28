/*
 * Wraps a single SkeletonMovie with no equipment cells. Playback, bone lookup and shadow creation
 * are forwarded to it, and the wrapper returns null or -1, or does nothing, while no model exists.
 * CreateMain parents the model under objRoot right away, and OnLoadCompleted later applies body
 * rendering, effect binding, the stored speed and the vertical offset.
 */
using System;
using UnityEngine;

public class AvatarControlLite:AvatarControl
{
	private SkeletonMovie avatarMain;

    public override AnimationClip GetAnimationClip(string name) {
        if (avatarMain == null) {
            return null;
        }
        return avatarMain.GetAnimationClip(name);
    }
		/// <summary>
		/// Returns the clip length in seconds, or -1 when there is no model or no clip with that
		/// name.
		/// </summary>
		public override float GetAnimationTime(string name) {
			if (avatarMain == null ) {
				return -1;
			}
			AnimationClip clip = avatarMain.GetAnimationClip(name);
			if (clip != null)
				return clip.length;
			return -1;
		}
    public override string curAnimationName
    {
        // Reads the name from the movie itself, so a substitution or a pending play is not tracked
        // here.
        get { return avatarMain == null ? null : avatarMain.curAnimationName; }
    }
		public override void Dispose(){
			if (avatarMain == null) {
				return;
			}
			avatarMain.Dispose ();
			avatarMain = null;
		}
		public override ShadowThing CreateShadowThing(){
			if (avatarMain == null) {
				return null;
			}

			var ss = avatarMain.CreateShadowItem ();

			var ret = FightFactory.ins.CreateShadowThing();
            ret.Reset();
            ss.gameObject.transform.parent = ret.transform;
			ss.gameObject.transform.localPosition = Vector3.zero;
			ss.gameObject.transform.localRotation = Quaternion.identity;
			ss.gameObject.transform.localScale = Vector3.one;
			ret.AddItem (ss);
			return ret;
		}


		/// <summary>
		/// Name checks and end callbacks are left entirely to the movie.
		/// </summary>
		public override void PlayWithCheck(string name){
			if (avatarMain != null) {
				avatarMain.PlayWithCheck(name);
			}
		}
		public override void Play(string name,System.Action fnPlayEnd = null, float normalizedTime = 0){
			if (avatarMain != null) {
				avatarMain.Play (name,fnPlayEnd,normalizedTime);
			}
		}
		/// <summary>
		/// Each call creates a new movie and stores it in avatarMain; the hair argument is ignored.
		/// </summary>
		public override void CreateMain(string modelUrl,string animationId = null, int hair = 0){
			if (avatarMain != null) {
				avatarMain.Dispose ();
			}
			avatarMain = SkeletonMovie.Create (modelUrl, animationId, objRoot != null ? objRoot.transform.position : Vector3.zero);
			avatarMain.name = "Avatar";
            if (objRoot != null)
            {
                BattleTools.SetTransformParent(avatarMain.transform, objRoot.transform, true);
                BattleTools.ChangeAllLayer(avatarMain.transform, objRoot.layer);
            }
			avatarMain.fnLoaded = OnLoadCompleted;
			avatarMain.Load ();
		}
		/// <summary>
		/// Only the current model gets body rendering, but effects, and while a model exists the
		/// stored speed and the offset, are applied on every completion.
		/// </summary>
		protected override void OnLoadCompleted(SkeletonMovie m){
			base.OnLoadCompleted (m);
			if (m == avatarMain)
            {
                UpdateBodyRender(m);
			}
			if (effectLogic != null) {
				effectLogic.BindAll ();
			}
			if (avatarMain == null) {
				return;
			}
			// Applies a speed set before the model finished loading.
			if (_animationSpeed != 1) {
				avatarMain.animator.speed = _animationSpeed;
			}
			avatarMain.transform.localPosition = new Vector3 (0, avatarY, 0);
		}

		public override Animator mainAnimator{
			get{
				if(avatarMain == null)
					return null;
				return avatarMain.animator;
			}
		}

		public override float animationSpeed {
			get{
				return base.animationSpeed;
			}
			set{

				base.animationSpeed = value;
				if (mainAnimator != null) {
					mainAnimator.speed = value;
				}
			}
		}
		public override Transform FindBone(String name){
			if (avatarMain == null) {
				return null;
			}
			return avatarMain.FindBone (name);
		}

        /// <summary>
        /// Blend length defaults to 0.3 here.
        /// </summary>
        public override void CrossFade(string name, Action fnPlayEnd = null, float fadeLength = 0.3f, float normalizedTime = 0)
        {
            if(avatarMain!=null)
                avatarMain.CrossFade(name, fnPlayEnd, fadeLength, normalizedTime);
        }

        public override void PauseAction()
        {
            if (avatarMain != null)
                avatarMain.Pause();

        }
        public override void ResumeAction()
        {
            if (avatarMain != null)
                avatarMain.Resume();
        }

        /// <summary>
        /// The base stores the offset for OnLoadCompleted, and the loaded model is moved at once.
        /// </summary>
        public override void UpdateAvatarY(float avatarY)
        {
            base.UpdateAvatarY(avatarY);

            if (avatarMain != null)
            {
                avatarMain.transform.localPosition = new Vector3(0, avatarY, 0);
            }
        }
}
