/*
 * Plays a drop arc for a transform. A coroutine moves it from a source to a target position under
 * constant vertical acceleration with linear horizontal motion, spinning it with DOTween along the
 * way. At the end it snaps the transform onto the target with zero rotation, then runs the
 * callback and logs any exception the callback throws.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using MelreBex.Common.Utility;

public class TrajectoryManager : MonoBehaviourSingleton<TrajectoryManager>
{
    public delegate void VoidDelegate();

    public float accelerated_speed = -80f;
    public float height_min = 2f;
    public float height_max = 4f;
    public float frequency_rotation = 6f;

    private Vector3 ROTATION_ROUND_X = new Vector3(360f, 0, 0);
    private Vector3 ROTATION_ROUND_Z = new Vector3(0, 0, 360);

    public void PlayDropEffect(Transform tran, Vector3 srcPos, Vector3 targetPos, VoidDelegate fun)
    {
        StartCoroutine(PlayDropEffectAsync(tran, srcPos, targetPos, fun));
    }

	protected IEnumerator PlayDropEffectAsync(Transform tran, Vector3 srcPos, Vector3 targetPos, VoidDelegate fun)
    {
		// The callback runs even when CalculateDrop ends early, such as for a null transform or a
		// zero duration.
		yield return StartCoroutine(CalculateDrop(tran, srcPos, targetPos));

        if (fun != null)
        {
            try
            {
                fun();
            }
            catch (Exception e)
            {
				Debug.LogError(e.ToString());
            }
        }
    }

	protected IEnumerator CalculateDrop(Transform tran, Vector3 srcPos, Vector3 targetPos)
    {
		if (tran == null)
		{
			yield break;
		}
		
        float height = UnityEngine.Random.Range(height_min, height_max);
        // time is how long the arc takes to rise to its peak, and v_speed is the launch speed that
        // reaches it. With height 2 and acceleration -80, time is about 0.224 s and v_speed about
        // 17.9.
        float time = Mathf.Sqrt(2 * height / -accelerated_speed);
        float v_speed = -time * accelerated_speed;
        float distance = targetPos.y - srcPos.y;
        float duration_time = GetTime(v_speed, distance, accelerated_speed, time);
        if (duration_time <= 0) yield break;
        float startTime = Time.time;
        float duration_reciprocal = 1 / duration_time;
        // The spin lasts 90% of the flight and uses whole turns, never fewer than one. For a 0.447
        // s flight at frequency 6 that is int(2.41), so two turns.
        int rotation_count = (int)(duration_time * 0.9f * frequency_rotation);
        if (rotation_count < 1)
            rotation_count = 1;
        if (tran == null)
        {
            yield break;
        }

		Vector3 deltaPos = targetPos - srcPos;
        // Movement mostly along z spins about the x axis, and otherwise about the z axis, so the
        // item tumbles in its direction of travel.
        if (Mathf.Abs(deltaPos.x) < Mathf.Abs(deltaPos.z))
        {
            tran.DORotate(ROTATION_ROUND_X * rotation_count, duration_time * 0.9f, RotateMode.FastBeyond360);
        }
        else
        {
            tran.DORotate(ROTATION_ROUND_Z * rotation_count, duration_time * 0.9f, RotateMode.FastBeyond360);
			
        }
        Vector3 pos = Vector3.zero;
        time = Time.time - startTime;
        while (time < duration_time)
        {
			if (tran == null)
			{
				yield break;
			}

            distance = v_speed * time + accelerated_speed * time * time * 0.5f;
            pos = tran.position;
            pos.y = srcPos.y + distance;
            pos.x = srcPos.x + (targetPos.x - srcPos.x) * time * duration_reciprocal;
            pos.z = srcPos.z + (targetPos.z - srcPos.z) * time * duration_reciprocal;

            tran.position = pos;

            time = Time.time - startTime;
            yield return 0;
        }

        if (tran == null)
        {
            yield break;
        }
        tran.position = targetPos;
        tran.eulerAngles = Vector3.zero;
    }

    /// <summary>
    /// v_speed*time + 0.5 *accelerated_speed*time*time - distance = 0
    /// </summary>
    protected float GetTime(float v_speed, float distance, float a_speed, float short_time)
    {
        float result = 0f;
        // Returns 0 when the target is above the peak and no root exists. For equal start and
        // target heights the roots are 0 and 0.447 s. The first comes before the peak time, so the
        // later, descending root is returned, which is twice the rise time.
        float temp = 4 * v_speed * v_speed + 8 * a_speed * distance;
        if (temp < 0) return 0;
        temp = Mathf.Sqrt(temp);
        result = (-2 * v_speed + temp) / (2 * a_speed);
        if (result >= short_time)
            return result;
        result = (-2 * v_speed - temp) / (2 * a_speed);
        return result;
    } 
}
