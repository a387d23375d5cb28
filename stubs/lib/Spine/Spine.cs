// Stands in for the Spine runtime (Spine, Spine.Unity): skeleton data with named animations, and an animation state that plays them by name; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    public class Animation
    {
        public string Name { get; private set; }
        public Animation(string name) { Name = name; }
    }

    public class SkeletonData
    {
        public readonly List<Animation> Animations = new List<Animation>();

        public Animation FindAnimation(string animationName)
        {
            return Animations.Find(a => a.Name == animationName);
        }
    }

    public class TrackEntry { }

    public class AnimationState
    {
        readonly SkeletonData data;

        public AnimationState(SkeletonData data) { this.data = data; }

        /// <summary>Replaces what plays on the track; an unknown name throws ArgumentException.</summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Animation animation = data.FindAnimation(animationName);
            if (animation == null) throw new ArgumentException("Animation not found: " + animationName, "animationName");
            return new TrackEntry();
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonDataAsset : ScriptableObject
    {
        public SkeletonData skeletonData = new SkeletonData();
        public SkeletonData GetSkeletonData(bool quiet) { return skeletonData; }
    }

    public class SkeletonAnimation : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        /// <summary>Called when the skeleton's renderer swaps its materials.</summary>
        public Action onMaterialsChanged;
        AnimationState state;

        /// <summary>Built on first use from the data asset; with none, no animation is known.</summary>
        public AnimationState AnimationState
        {
            get
            {
                if (state == null) state = new AnimationState(skeletonDataAsset != null ? skeletonDataAsset.GetSkeletonData(true) : new SkeletonData());
                return state;
            }
        }
    }
}
