// Stand-in for DOTween (DG.Tweening), a third-party asset that cannot be had here: sequences of
// intervals with a completion callback, and Transform.DOScale with From. Tweens run on the time of
// Time.time and advance in Host.Step.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal object target;
        internal double startTime = Host.now;
        internal float duration;
        internal TweenCallback onComplete;

        /// <summary>Applies the tween at the given share of its duration (0 to 1).</summary>
        internal virtual void Apply(float share)
        {
        }
    }

    public sealed class Tweener : Tween
    {
        internal Vector3 from;
        internal Vector3 to;

        internal override void Apply(float share)
        {
            Transform t = (Transform)target;
            t.localScale = from + (to - from) * share;
        }

        /// <summary>Starts the tween from the given value at once instead of from the current one.</summary>
        public Tweener From(float fromValue)
        {
            from = Vector3.one * fromValue;
            Apply(0f);
            return this;
        }
    }

    public sealed class Sequence : Tween
    {
        public Sequence AppendInterval(float interval)
        {
            duration += interval;
            return this;
        }

        public Sequence OnComplete(TweenCallback action)
        {
            onComplete = action;
            return this;
        }
    }

    public static class DOTween
    {
        private static readonly List<Tween> tweens = new List<Tween>();

        public static Sequence Sequence()
        {
            return Add(new Sequence());
        }

        public static int Kill(object target)
        {
            return tweens.RemoveAll(t => ReferenceEquals(t.target, target));
        }

        internal static T Add<T>(T tween) where T : Tween
        {
            tweens.Add(tween);
            return tween;
        }

        internal static void Advance()
        {
            foreach (Tween t in tweens.ToList())
            {
                if (!tweens.Contains(t))
                {
                    continue;
                }
                if (t.target is Object o && !o)
                {
                    tweens.Remove(t);
                    continue;
                }
                float share = t.duration <= 0f ? 1f : (float)((Host.now - t.startTime + 1e-6) / t.duration);
                t.Apply(share >= 1f ? 1f : share);
                if (share >= 1f)
                {
                    tweens.Remove(t);
                    t.onComplete?.Invoke();
                }
            }
        }

        internal static void Clear()
        {
            tweens.Clear();
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return DOTween.Add(new Tweener { target = target, duration = duration, from = target.localScale, to = Vector3.one * endValue });
        }
    }
}
