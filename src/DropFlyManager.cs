/*
 * Moves dropped-item transforms to the player in two stages. AddFly queues a request, and
 * On_Update turns queued requests into DropFlyTween objects, which run an iTween move along a
 * randomized Bezier path; On_Update also prunes them once they finish. AddFollows starts a
 * DropFollowTween that On_Update pulls toward the user's position each frame until it is within
 * 0.5 units. Each tween runs its callback once when it finishes, whether it arrived or was stopped
 * by ClearAllTween.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class DropFlyManager : Singleton<DropFlyManager>
{
    private Vector3[] _tempPoints;
    private Vector3 _tempStartPos;
    private Vector3 _tempEndPos;
    private List<DropFlyTween> _listBeziers = new List<DropFlyTween>();
    private List<DropFollowTween> _listFllows = new List<DropFollowTween>();
    private List<DropFlyData> _listTempBeziers = new List<DropFlyData>();
    private float _lastAddTime = -1;
    public override void On_Update(float ElapsedSeconds)
    {
        if (_listTempBeziers.Count != 0)
        {
            // At most three queued requests start per update, taken from the front of the queue.
            // With five queued, indices 2, 1 and 0 are converted and removed, and the other two
            // wait for later updates.
            int min = _listTempBeziers.Count > 3 ? 3 : _listTempBeziers.Count;

            UserEntity user = Singleton<EntityManager>.Instance.User;
            // With no user entity the whole update returns here, so finished fly tweens are not
            // pruned and follow tweens do not move that frame.
            if (user == null)
            {
                return;
            }
            for (int i = min; i > 0; i--)
            {
                int index = i - 1;
                DropFlyData tempData = _listTempBeziers[index];
                Vector3[] tempPoints = GetBezierPoints(tempData.Trans.position, user.position);
                DropFlyTween tween = new DropFlyTween();
                tween.Initial(tempData.Trans, tempPoints, tempData.Callback);
                _listBeziers.Add(tween);
                _listTempBeziers.Remove(tempData);
            }
        }

        if (_listBeziers.Count != 0)
        {
            // Iterating backwards keeps RemoveAt from shifting entries that have not been visited
            // yet.
            for (int i = _listBeziers.Count; i > 0; i--)
            {
                int index = i - 1;
                DropFlyTween tween = _listBeziers[index];
                if (tween.IsFinish())
                {
                    _listBeziers.RemoveAt(index);
                }
            }
        }
        if (_listFllows.Count != 0)
        {
            UserEntity user = Singleton<EntityManager>.Instance.User;
            if (user == null)
            {
                return;
            }
            for (int i = _listFllows.Count; i > 0; i--)
            {
                int index = i - 1;
                DropFollowTween tween = _listFllows[index];
                tween.RefreshFollow(user.position);
                if (tween.IsFinish())
                {
                    _listFllows.Remove(tween);
                }
            }
        }
    }

    /// <summary>
    /// The fly tween's completion callback starts the follow stage for the same transform and hands
    /// the caller's callback on to that follow tween, so the caller's callback runs only after both
    /// stages end or are cleared.
    /// </summary>
    public void AddFlyAndFollow(Transform trans, Action callback = null)
    {
        AddFly(trans, () =>
        {
            AddFollows(trans, callback);
        });
    }
    public void AddFly(Transform trans, Action callback = null)
    {
        DropFlyData data = new DropFlyData(trans, callback);
        _listTempBeziers.Add(data);
    }
    public void AddFollows(Transform trans, Action callback = null)
    {
        DropFollowTween tween = new DropFollowTween();
        tween.Initial(trans, callback);
        _listFllows.Add(tween);
    }
    public void ClearAllTween()
    {
        // Forced finishes stop iTween and run callbacks. For AddFlyAndFollow chains, that callback
        // adds a follow tween, which the follow loop below also finishes because the list is
        // checked afterwards. If no user exists, the method returns before either list is cleared.
        if (_listBeziers.Count != 0)
        {
            for (int i = _listBeziers.Count; i > 0; i--)
            {
                int index = i - 1;
                DropFlyTween tween = _listBeziers[index];
                tween.Finish(false);
            }
        }

        if (_listFllows.Count != 0)
        {
            UserEntity user = Singleton<EntityManager>.Instance.User;
            if (user == null)
            {
                return;
            }
            for (int i = _listFllows.Count; i > 0; i--)
            {
                int index = i - 1;
                DropFollowTween tween = _listFllows[index];
                tween.RefreshFollow(user.position);
                tween.Finish(false);
            }
        }

        _listBeziers.Clear();
        _listFllows.Clear();
    }

    public Vector3[] GetBezierPoints(Vector3 startPos, Vector3 endPos)
    {
        bool isCal = true;
        if (isCal)
        {
            // The control point sits 1 to 4 units above the start (integer Random.Range excludes
            // its upper bound) and -5 to 4 units off along z. The curve ends at the player's
            // position at the moment the tween starts, not where the player moves later.
            Vector3 basePos = new Vector3(startPos.x, startPos.y + UnityEngine.Random.Range(1, 5), startPos.z + UnityEngine.Random.Range(-5, 5));
            _tempPoints = Bezier.GetBeizerList(startPos, basePos, endPos, 10);

            _tempStartPos = startPos;
            _tempEndPos = endPos;
        }

        return _tempPoints;
    }


}

public class DropFlyData
{
    public Transform Trans;
    public Action Callback;

    public DropFlyData(Transform trans, Action callback)
    {
        Trans = trans;
        Callback = callback;
    }
}

public class DropFlyTween
{
    private Vector3[] point;
    public Transform TweenTrans;
    private bool _isFinish = false;
    private Action _callback;

    public void Initial(Transform trans, Vector3[] points, Action callback)
    {
        TweenTrans = trans;
        point = points;

        _callback = callback;
        // Moves along the points at speed 10 with linear easing, facing along the path; on arrival
        // iTween calls BezierComplete, which finishes with success.
        iTween.MoveTo(trans.gameObject, iTween.Hash("path", points, "speed", 10f, "easetype", iTween.EaseType.linear, "orienttopath", true,/*这个参数要注意*/"oncomplete", new iTween.CompleteMethod(BezierComplete)));
    }
    private void BezierComplete()
    {
        Finish(true);
    }

    public void Finish(bool res)
    {
        // The flag makes the callback fire at most once, even if both iTween completion and
        // ClearAllTween finish the tween; only a forced finish stops the running iTween.
        if (_isFinish)
        {
            return;
        }
        _isFinish = true;
        if (!res && TweenTrans != null)
        {
            iTween.Stop(TweenTrans.gameObject);
        }
        if (_callback != null)
        {
            _callback();
        }

    }
    public bool IsFinish()
    {
        return _isFinish;
    }
}

public class DropFollowTween
{
    public Transform TweenTrans;
    private float maxTime = 0.5f;
    private float currentTime = 0;
    private bool _isFinish = false;

    private Action _callback;

    public void Initial(Transform trans, Action callback)
    {
        TweenTrans = trans;

        _callback = callback;
    }

    public void RefreshFollow(Vector3 targetpos)
    {
        if (_isFinish)
        {
            return;
        }
        currentTime += Time.deltaTime;
        // The lerp factor grows with elapsed time over 0.5 s, and Vector3.Lerp clamps it to 1.
        // With 0.1 s frames it is 0.2, 0.4 and so on, and from the fifth frame the local position
        // is set fully to the target.
        TweenTrans.localPosition = Vector3.Lerp(TweenTrans.localPosition, targetpos, currentTime / maxTime);
        if (Vector3.Distance(TweenTrans.position, targetpos) < 0.5f)
        {
            Finish(true);
        }
    }

    public void Finish(bool res)
    {
        if (_isFinish)
        {
            return;
        }
        _isFinish = true;
        if (_callback != null)
        {
            _callback();
        }
    }
    public bool IsFinish()
    {
        return _isFinish;
    }
}
