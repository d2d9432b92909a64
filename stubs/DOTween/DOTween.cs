// Stand-in for the DOTween tweening plug-in (namespace DG.Tweening): the Transform rotation tween
// the game calls (DORotate), turning the object over the given time frame by frame.
using UnityEngine;

namespace DG.Tweening
{
    public enum RotateMode
    {
        Fast,
        FastBeyond360,
    }

    public class Tweener : MonoBehaviour
    {
        private Vector3 m_From;
        private Vector3 m_To;
        private float m_Duration;
        private float m_Elapsed;

        internal void Begin(Vector3 to, float duration)
        {
            m_From = transform.eulerAngles;
            m_To = to;
            m_Duration = duration;
        }

        private void Update()
        {
            m_Elapsed += Time.deltaTime;
            float t = m_Duration > 0f ? Mathf.Clamp01(m_Elapsed / m_Duration) : 1f;
            transform.eulerAngles = m_From + (m_To - m_From) * t;
            if (t >= 1f)
            {
                Destroy(this);
            }
        }
    }

    public static class ShortcutExtensions
    {
        /// <summary>
        /// Turns target to the Euler angles endValue over duration seconds.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Tweener tweener = target.gameObject.AddComponent<Tweener>();
            tweener.Begin(endValue, duration);
            return tweener;
        }
    }
}
