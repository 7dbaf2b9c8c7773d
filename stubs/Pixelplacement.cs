// Stand-in for the game's tween library (Pixelplacement), which can't be had here: a tween puts
// its target at the end position at once.
using System;
using UnityEngine;

namespace Pixelplacement
{
    public static class Tween
    {
        public enum LoopType
        {
            None
        }

        public static AnimationCurve EaseLinear { get; } = new AnimationCurve();

        public static void Position(Transform target, Vector3 endValue, float duration, float delay, AnimationCurve easeCurve = null, LoopType loop = LoopType.None, Action startCallback = null, Action completeCallback = null, bool scaledTime = true)
        {
            target.position = endValue;
        }
    }
}
