using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays its objects out on a circle of radius around it, clockwise from the top, evenly spaced.
/// </summary>
public class CreateCircle : MonoBehaviour
{
    public float radius = 150f;

    private readonly List<GameObject> m_Objs = new List<GameObject>();

    public void ClearListObjs()
    {
        m_Objs.Clear();
    }

    public void AddListObjs(GameObject go)
    {
        m_Objs.Add(go);
    }

    public int GetObjsCount()
    {
        return m_Objs.Count;
    }

    public void ExcuteCircle()
    {
        for (int i = 0; i < m_Objs.Count; i++)
        {
            float angle = 2f * Mathf.PI * i / m_Objs.Count;
            m_Objs[i].transform.localPosition = new Vector3(radius * Mathf.Sin(angle), radius * Mathf.Cos(angle), 0f);
        }
    }
}
