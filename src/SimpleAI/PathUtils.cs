/*
 * Vector helpers for path code: a coincident-point test and a clockwise angle between directions
 * on the horizontal plane.
 */
using UnityEngine;

namespace SimpleAI
{
    public static class PathUtils
    {
        public static bool AreVertsTheSame(Vector3 v1, Vector3 v2)
        {
            Vector3 disp = v1 - v2;
            // A squared distance below about 1e-6 means the points lie within roughly 0.001 units.
            return (disp.sqrMagnitude < 1.0000001e-06f);
        }

        // The positive angle is relative to the 'y' axis.
        public static float CalcClockwiseAngle(Vector3 dir1, Vector3 dir2)
        {
            float result = 0.0f;

            dir1.y = 0.0f;
            dir2.y = 0.0f;
            dir1.Normalize();
            dir2.Normalize();

            Vector3 left = Vector3.Cross(dir1, Vector3.up);
            left.Normalize();
            float leftDot = Vector3.Dot(dir2, left);
            float angle = Vector3.Dot(dir1, dir2);
            // Example: dir1 forward, dir2 right gives π/2 and dir2 left gives 3π/2, so results
            // fall between 0 and 2π.
            if (leftDot > 0.0f)
            {
                result = (Mathf.PI * 2.0f) - Mathf.Acos(angle);
            }
            else
            {
                result = Mathf.Acos(angle);
            }

            return result;
        }
    }
}
