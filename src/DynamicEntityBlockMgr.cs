/*
 * Keeps a byte grid over SimpleWorld's cells in which a non-zero byte marks a dynamically blocked
 * cell. InitData must run on a map change. It takes the cell count from SimpleWorld and drops the
 * old grid, which is then created lazily on the first add. AddDynamicEntity and
 * DeleteDynamicEntity read the NPC prototype's block shape and mark or clear a rotated rectangle
 * or a ring of cells around the entity. IsBlock answers queries by world position or cell index.
 */
using UnityEngine;

public class DynamicEntityBlockMgr : Singleton<DynamicEntityBlockMgr>
{
    private byte[] m_WorldBlockList;
    /// <summary>
    /// Cell count, width times height, from the last InitData. It sizes the grid.
    /// </summary>
    private int m_MaxIndex;

    public byte[] WorldBlockList
    {
        get
        {
            return m_WorldBlockList;
        }
    }

    /// <summary>
    /// 是否有动态阻挡
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    public bool IsBlock(Vector3 pos)
    {
        // GetIndexByPos gives -1 for a position outside the world, which the overload below treats
        // as unblocked.
        int index = Singleton<SimpleWorld>.Instance.GetIndexByPos(pos);
        return IsBlock(index);
    }

    /// <summary>
    /// 是否有动态阻挡
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public bool IsBlock(int index)
    {
        // An index of -1, a grid not yet created or an index past the end all count as unblocked.
        // So every query made before the first blocker is added returns false.
        if (index == -1 || m_WorldBlockList == null || index >= m_WorldBlockList.Length)
        {
            return false;
        }

        if (m_WorldBlockList[index] > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 切换地图
    /// </summary>
    public void InitData()
    {
        // For example, a 200 by 150 world gives 30000 cells. Nulling the grid stops the old map's
        // blocks from carrying over.
        m_MaxIndex = Singleton<SimpleWorld>.Instance.m_numberOfSide_wide * Singleton<SimpleWorld>.Instance.m_numberOfSide_hight;
        m_WorldBlockList = null;
    }

    /// <summary>
    /// 添加动态实体
    /// </summary>
    /// <param name="entity"></param>
    public void AddDynamicEntity(CharacterEntity entity)
    {
        if (entity == null)
        {
            return;
        }

        NPCPrototype config = Singleton<PrototypeManager>.Instance.GetPrototype<NPCPrototype>(entity.EntitySid);
        if (config == null)
        {
           return;
        }

        // Prototypes with no block type leave the grid untouched and never create it.
        if (config.BlockTyoe == EnumDynamicBlockType.None)
        {
            return;
        }

        if (m_WorldBlockList == null)
        {
            m_WorldBlockList = new byte[m_MaxIndex];
        }

        //长度改变是做允许长度的监测
        if (m_WorldBlockList.Length != m_MaxIndex)
        {
            m_WorldBlockList = new byte[m_MaxIndex];
        }

        switch (config.BlockTyoe)
        {
            case EnumDynamicBlockType.Rect:
                operatorRectEntity(entity, config, true);
                break;
            case EnumDynamicBlockType.Circle:
                operatorCircleEntity(entity, config, true);
                break;
            // Unknown shapes are only logged and mark nothing.
            default:
                GameLog.LogCtrl.Debug("未知的动态阻挡类型：" + (int)config.BlockTyoe);
                break;
        }
    }

    /// <summary>
    /// 删除动态实体
    /// </summary>
    public void DeleteDynamicEntity(CharacterEntity entity)
    {
        // With no grid, nothing was ever added, so removal returns early.
        if (m_WorldBlockList == null || entity == null)
        {
            return;
        }

        NPCPrototype config = Singleton<PrototypeManager>.Instance.GetPrototype<NPCPrototype>(entity.EntitySid);

        if (config == null)
        {
            return;
        }
       
        // None and unknown types match no case and change nothing.
        switch (config.BlockTyoe)
        {
            case EnumDynamicBlockType.Rect:
                operatorRectEntity(entity, config, false);
                break;
            case EnumDynamicBlockType.Circle:
                operatorCircleEntity(entity, config, false);
                break;
        }
    }

    private void operatorCircleEntity(CharacterEntity entity, NPCPrototype config, bool isAdd)
    {
        // BlockParam[0] is the outer radius and BlockParam[1] the ring thickness. Cells strictly
        // between radius minus thickness and radius are covered. With radius 3 and thickness 1,
        // cells where 2 < dis < 3 are covered. A thickness equal to the radius covers the whole
        // disc except a cell at distance exactly 0.
        float maxDis = config.BlockParam[0];
        float minDis = config.BlockParam[0] - config.BlockParam[1];
        // Scans integer z, and in the inner loop x, over the bounding square. The int cast
        // truncates toward zero, so with z 10.4 and radius 3 the loop runs from (int)7.4 = 7 up
        // to, but not including, (int)14.4 = 14.
        for (int align = (int)(entity.position.z - config.BlockParam[0]); align < (int)(entity.position.z + config.BlockParam[0] + 1); align++)
        {
            for (int offset = (int)(entity.position.x - config.BlockParam[0]); offset < (int)(entity.position.x + config.BlockParam[0] + 1);
                offset++)
            {
                // The test point takes the entity's y, so the distance is effectively measured in
                // x and z only.
                float dis = Vector3.Distance(entity.position, new Vector3(offset, entity.position.y, align));
                if (dis >= maxDis || dis <= minDis)
                {
                    continue;
                }

                int index = Singleton<SimpleWorld>.Instance.GetIndexByPos(new Vector3(offset, entity.position.y, align));
                if (index == -1)
                {
                    continue;
                }

                // Indexes beyond the grid are skipped rather than growing it.
                if (index < m_WorldBlockList.Length)
                {
                    byte value = m_WorldBlockList[index];
                    if (isAdd)
                    {
                        // Adding writes 1 instead of incrementing, so every cell holds only 0 or
                        // 1.
                        m_WorldBlockList[index] = 1;
                    }
                    else
                    {
                        if (value <= 0)
                        {
                            Debug.Log("删除阻挡信息时减多了！！！");
                            value = 0;
                        }

                        // Removal always writes 0, and the check above only logs when the cell was
                        // already clear.
                        m_WorldBlockList[index] = 0;
                    }
                }
            }
        }
    }

    private void operatorRectEntity(CharacterEntity entity, NPCPrototype config, bool isAdd)
    {
        // 半径配置是从中心点出发的向左向右，向上向下的长度，所以长宽的长度应该除以2
        float length = -0.5f * config.BlockParam[0];
        // BlockParam[0] is the length along the local x axis and BlockParam[1] the width along
        // local z, each split around the centre. For a length of 4, i runs from -2 to (int)(2 + 1)
        // = 3, which is six columns. For 5, it runs from (int)-2.5 = -2 to (int)3.5 = 3.
        float length_2 = 0.5f * config.BlockParam[0];
        float width = -0.5f * config.BlockParam[1];
        float width_2 = 0.5f * config.BlockParam[1];

        // Each offset is rotated by the angle from entity.forward and then moved to the entity's
        // position, so the rectangle turns with the entity's facing.
        float angle = MathfUtils.Vector3ToAngle(entity.forward);
        for (int i = (int)length; i <= (int)(length_2 + 1); i++)
        {
            for (int j = (int)width; j <= (int)(width_2 + 1); j++)
            {
                Vector3 temPos = new Vector3(i, 0, j);
                temPos = MathfUtils.Vector3Rotato(temPos, angle) + entity.position;

                int index = Singleton<SimpleWorld>.Instance.GetIndexByPos(temPos);
                if (index == -1)
                {
                    continue;
                }

                if (index < m_WorldBlockList.Length)
                {
                    byte value = m_WorldBlockList[index];
                    if (isAdd)
                    {
                        // As with the circle, adding sets 1 and removing sets 0. There is no count
                        // of overlapping blockers.
                        m_WorldBlockList[index] = 1;
                    }
                    else
                    {
                        if (value < 0)
                        {
                            GameLog.LogCtrl.Debug("删除阻挡信息时减多了！！！");
                            value = 0;
                        }
                        m_WorldBlockList[index] = 0;
                    }
                }
            }
        }
    }
}
