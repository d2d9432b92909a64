// Stand-in for the iTween tweening plug-in: the path move (MoveTo with "path", "speed" and
// "oncomplete"), ShakePosition, Hash and Stop, as the game calls them. The tween is a component on the moved
// object that walks the path at the given speed each frame and then calls the completion.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public delegate void CompleteMethod();
    public delegate void CompleteObjMethod(object p0);
    public delegate void UpdateMethod();
    public delegate void UpdateObjMethod(object p0);

    public enum EaseType
    {
        linear,
    }

    private Vector3[] m_Path;
    private int m_Next;
    private float m_Speed;
    private bool m_OrientToPath;
    private CompleteMethod m_OnComplete;
    private Vector3 m_ShakeAmount;
    private float m_ShakeTime;
    private Vector3 m_ShakeOrigin;

    /// <summary>
    /// The arguments as name/value pairs.
    /// </summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    /// <summary>
    /// Moves target along args["path"] at args["speed"] units a second, then calls
    /// args["oncomplete"]; a move going on for target is replaced.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        Stop(target);
        iTween tween = target.AddComponent<iTween>();
        tween.m_Path = (Vector3[])args["path"];
        tween.m_Speed = args.ContainsKey("speed") ? (float)args["speed"] : 10f;
        tween.m_OrientToPath = args.ContainsKey("orienttopath") && (bool)args["orienttopath"];
        tween.m_OnComplete = args["oncomplete"] as CompleteMethod;
    }

    /// <summary>
    /// Ends every tween on target without calling its completion.
    /// </summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            Destroy(tween);
        }
    }

    /// <summary>
    /// Shakes target around its place by up to amount on each axis for time seconds, then puts it
    /// back.
    /// </summary>
    public static void ShakePosition(GameObject target, Vector3 amount, float time)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.m_ShakeAmount = amount;
        tween.m_ShakeTime = time;
        tween.m_ShakeOrigin = target.transform.position;
    }

    private void Update()
    {
        if (m_Path == null)
        {
            m_ShakeTime -= Time.deltaTime;
            if (m_ShakeTime > 0f)
            {
                transform.position = m_ShakeOrigin + new Vector3(Random.Range(-1f, 1f) * m_ShakeAmount.x, Random.Range(-1f, 1f) * m_ShakeAmount.y, Random.Range(-1f, 1f) * m_ShakeAmount.z);
                return;
            }
            transform.position = m_ShakeOrigin;
            Destroy(this);
            return;
        }
        float step = m_Speed * Time.deltaTime;
        while (m_Path != null && m_Next < m_Path.Length)
        {
            Vector3 to = m_Path[m_Next];
            Vector3 from = transform.position;
            float distance = Vector3.Distance(from, to);
            if (m_OrientToPath && distance > 0f)
            {
                transform.forward = to - from;
            }
            if (distance > step)
            {
                transform.position = Vector3.MoveTowards(from, to, step);
                return;
            }
            transform.position = to;
            step -= distance;
            m_Next++;
        }
        Destroy(this);
        if (m_OnComplete != null)
        {
            m_OnComplete();
        }
    }
}
