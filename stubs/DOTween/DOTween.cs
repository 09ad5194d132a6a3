// Stand-in for DOTween (DG.Tweening): tweens advance on the frame clock (UnityEngine.Host.onFrame,
// by Time.deltaTime). A Tweener moves a float from one value to another over a duration through
// an ease curve, calls its update callback each frame and its OnComplete once at the end.
// FairyGUI's stand-in builds its tweens (TweenMove, TweenFade, ...) on DOVirtual.Float.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);

    public enum Ease
    {
        Linear,
        OutQuad,
        OutCubic,
        InBack,
        OutBack,
    }

    public abstract class Tween
    {
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal float duration;
        internal float elapsed;
        internal bool active = true;        // false once completed or killed

        internal abstract void Apply(float eased);
    }

    public class Tweener : Tween
    {
        private readonly float _from;
        private readonly float _to;
        private readonly TweenCallback<float> _onUpdate;

        internal Tweener(float from, float to, float duration, TweenCallback<float> onUpdate)
        {
            _from = from;
            _to = to;
            this.duration = duration;
            _onUpdate = onUpdate;
        }

        internal override void Apply(float eased)
        {
            if (_onUpdate != null)
                _onUpdate(_from + (_to - _from) * eased);
        }
    }

    public static class DOVirtual
    {
        /// <summary>From the next frame on, calls onVirtualUpdate with the value moving from `from` to `to` over duration seconds.</summary>
        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        {
            Tweener t = new Tweener(from, to, duration, onVirtualUpdate);
            DOTweenEngine.Add(t);
            return t;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null)
                t.ease = ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null)
                t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>
        /// Stops the tween where it is; with complete, it first jumps to the end and calls
        /// OnComplete. Nothing happens on a tween that already ended or was killed.
        /// </summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active)
                return;
            if (complete)
            {
                t.elapsed = t.duration;
                DOTweenEngine.Finish(t);
            }
            else
            {
                t.active = false;
            }
        }
    }

    internal static class DOTweenEngine
    {
        private static readonly List<Tween> _tweens = new List<Tween>();

        static DOTweenEngine()
        {
            Host.onFrame += Update;
        }

        internal static void Add(Tween t)
        {
            _tweens.Add(t);
        }

        internal static void Clear()
        {
            _tweens.Clear();
        }

        private static void Update()
        {
            float dt = Time.deltaTime;
            foreach (Tween t in _tweens.ToArray())
            {
                if (!t.active)
                    continue;
                t.elapsed += dt;
                if (t.elapsed >= t.duration)
                {
                    Finish(t);
                    continue;
                }
                try
                {
                    t.Apply(Evaluate(t.ease, t.elapsed / t.duration));
                }
                catch (Exception e)
                {
                    t.active = false;       // a tween whose callback fails is dropped
                    Debug.LogError("DOTween: a tween's update callback failed and it was killed: " + e);
                }
            }
            _tweens.RemoveAll(t => !t.active);
        }

        // Sets the end value, then calls OnComplete once (the tween is already inactive, so a
        // Kill from inside OnComplete does nothing).
        internal static void Finish(Tween t)
        {
            t.active = false;
            try
            {
                t.Apply(1f);
                if (t.onComplete != null)
                    t.onComplete();
            }
            catch (Exception e)
            {
                Debug.LogError("DOTween: a tween's callback failed: " + e);
            }
        }

        private static float Evaluate(Ease ease, float x)
        {
            const float s = 1.70158f;       // overshoot of the Back curves
            switch (ease)
            {
                case Ease.Linear:
                    return x;
                case Ease.OutCubic:
                    x -= 1f;
                    return x * x * x + 1f;
                case Ease.InBack:
                    return x * x * ((s + 1f) * x - s);
                case Ease.OutBack:
                    x -= 1f;
                    return x * x * ((s + 1f) * x + s) + 1f;
                default:                    // OutQuad, the default ease
                    return -x * (x - 2f);
            }
        }
    }
}
