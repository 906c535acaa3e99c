// Stand-in for Unity, DOTween and CalviLioKit's sound player, which can't be had here:
// only what the scene scripts call; example/Program.cs plays the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);
    public record AudioClip(string name);
    public class Transform { public Vector3 localEulerAngles; }
    /// <summary>
    /// Awake runs from the constructor here, whereas Unity calls it from the engine.
    /// </summary>
    public class MonoBehaviour { public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null); }
}

namespace UnityEngine.Events { public delegate void UnityAction(); }

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }
}

namespace DG.Tweening
{
    public enum Ease { OutBack, OutBounce }
    public class Tweener
    {
        internal float timeLeft;
        internal Action onComplete;
        /// <summary>
        /// The ease is ignored, unlike DOTween, which shapes the motion with it.
        /// </summary>
        public Tweener SetEase(Ease ease) => this;
        public Tweener OnComplete(Action action) { onComplete += action; return this; }
        public void Kill(bool complete) => DOTween.tweens.Remove(this);
    }

    public static class DOTween
    {
        internal static readonly List<Tweener> tweens = new();
        public static Tweener DOLocalRotate(this UnityEngine.Transform target, UnityEngine.Vector3 end, float duration)
        {
            // Nothing moves until the end value is set on completion, unlike DOTween, which
            // rotates gradually.
            var tweener = new Tweener { timeLeft = duration, onComplete = () => target.localEulerAngles = end };
            tweens.Add(tweener);
            return tweener;
        }

        public static void Update(float seconds)
        {
            foreach (var tweener in tweens.ToArray())
                if ((tweener.timeLeft -= seconds) <= 0) { tweener.Kill(false); tweener.onComplete(); }
        }
    }
}

namespace CalviLioKit
{
    public enum SoundKitChannel { SFX_CHANNEL }
    public class SoundKit
    {
        public void PlayClip(UnityEngine.AudioClip clip, SoundKitChannel channel) => Console.WriteLine($"{channel}: {clip.name}");
    }
}
