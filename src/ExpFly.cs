/*
 * Flies its object to a point one unit above the player's character. Start builds a curved path
 * and hands it to iTween. When that move completes, Update steers the object toward the
 * character's current position at 10 units per second until it is within 0.5 units, then stops it
 * and sets isEnd. If the user or character disappears during this homing phase, the object
 * destroys itself.
 */
using UnityEngine;

public class ExpFly : MonoBehaviour
{
    private Vector3 target;
    private float maxTime = 0.5f;
    private float currentTime = 0;
    private bool isFollow = false;
    private Transform cacheTransform;
    public bool isEnd = false;

    void Start()
    {
        cacheTransform = transform;
        // Start reads the user and its character without null checks, so the object must be
        // created while the player character exists.
        target = Singleton<EntityManager>.Instance.User.characterInstance.tran.position + new Vector3(0, 1, 0);
        CalculationBezier();
    }

    /// <summary>
    /// 计算贝塞尔曲线
    /// </summary>
    void CalculationBezier()
    {

        // The control point is pushed 3 to 6 units away from the target, then 3 to 6 units to a
        // randomly chosen side along a horizontal perpendicular, so the arc swings out before
        // curving in.
        Vector3 dir = (cacheTransform.position - target).normalized;
        Vector3 dir2 = Vector3.Cross(dir, Vector3.up).normalized * -1;

        float distance = UnityEngine.Random.Range(3f, 6f);
        Vector3 hintPos = cacheTransform.position + dir * distance;

        if (UnityEngine.Random.Range(0, 2) == 0)
            distance = UnityEngine.Random.Range(3f, 6f);
        else
            distance = UnityEngine.Random.Range(-3f, -6f);
        hintPos = hintPos + dir2 * distance;

        iTween.MoveTo(gameObject, iTween.Hash("path", Bezier.GetBeizerList(cacheTransform.position, hintPos, target, 20), "speed", 10f, "easetype", iTween.EaseType.linear, "orienttopath", true,/*这个参数要注意*/"oncomplete", new iTween.CompleteMethod(BezierComplete)));
    }

    void BezierComplete()
    {
        isFollow = true;
    }

    void Update()
    {
        if (isFollow)
        {
            if (Singleton<EntityManager>.Instance.User != null && Singleton<EntityManager>.Instance.User.characterInstance != null)
            {
                currentTime += Time.deltaTime;
                Vector3 moveDir = Singleton<EntityManager>.Instance.User.characterInstance.tran.position + new Vector3(0, 1, 0) - cacheTransform.position;
                moveDir.Normalize();
                // The turn blend reaches 1 after 0.5 s of homing, so the object turns gradually at
                // first and then points straight at the character.
                moveDir = Vector3.Lerp(cacheTransform.forward, moveDir, currentTime / maxTime);

                cacheTransform.forward = moveDir.normalized;

                cacheTransform.position += cacheTransform.forward * Time.deltaTime * 10;
                //判断距离飞到人物身上
                if (Vector3.Distance(cacheTransform.position, (Singleton<EntityManager>.Instance.User.characterInstance.tran.position + new Vector3(0, 1, 0))) < 0.5f)
                {
                    iTween.Stop(gameObject);
                    isFollow = false;
                    isEnd = true;
                }
            }
            else
            {
                Destroy(gameObject);
            }
        }
    }
}
