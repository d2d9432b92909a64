using UnityEngine;

/// <summary>
/// The ground of the scene as a grid of one-unit cells from the origin, m_numberOfSide_wide
/// along x and m_numberOfSide_hight along z.
/// </summary>
public class SimpleWorld : Singleton<SimpleWorld>
{
    public enum E_LayerType { }
    public int m_numberOfSide_wide;
    public int m_numberOfSide_hight;

    /// <summary>
    /// The cell of pos, row by row along z; -1 outside the grid.
    /// </summary>
    public int GetIndexByPos(Vector3 pos)
    {
        int x = Mathf.FloorToInt(pos.x);
        int z = Mathf.FloorToInt(pos.z);
        if (x < 0 || z < 0 || x >= m_numberOfSide_wide || z >= m_numberOfSide_hight)
        {
            return -1;
        }
        return z * m_numberOfSide_wide + x;
    }
}
