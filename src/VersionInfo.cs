/*
 * Describes files listed in a version file, and version-switch directories, as serializable data.
 * VersionInfo lists items with a hash, a size and dependency names, finds entries by exact name
 * and sums sizes for update prompts. SwitchInfo maps numeric codes and platform channels to
 * directory names; Add merges channels per code, and GetDirName relies on Sort having been called
 * first.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class VersionItem
{
    public string Name;
    public string Hash;
    /// <summary>
    /// Size is in megabytes, given how GetUpdateSizeStr labels the sum.
    /// </summary>
    public float Size;
    public string[] Dep;
}

[Serializable]
public class VersionInfo
{
    public List<VersionItem> ItemList;
    public int ConfigVersion; //配置表编号
    public int MiniCode;

    public VersionInfo()
    {
        ItemList = new List<VersionItem>();
        ConfigVersion = 0;
        MiniCode = 0;
    }

    /// <summary>
    /// A linear, case-sensitive search that returns the first item whose Name equals name, or null.
    /// </summary>
    public VersionItem FindItem(string name)
    {
        if (ItemList == null) return null;
        return ItemList.Find(p => p.Name.Equals(name));
    }

    public string GetHash(string name)
    {
        VersionItem item = FindItem(name);
        if (item == null)
        {
            UnityEngine.Debug.LogError("在版本文件中无法找到: " + name);
            return null;
        }
        return item.Hash;
    }

    public string[] GetDepend(string name)
    {
        VersionItem item = FindItem(name);
        if (item == null)
        {
            UnityEngine.Debug.LogError("在版本文件中无法找到: " + name);
            return null;
        }
        return item.Dep;
    }

    /// <summary>
    /// Totals below 0.1 are shown as 0.10MB, so a small update never reads as zero; for example,
    /// 0.03 gives 0.10MB and 1.5 gives 1.50MB.
    /// </summary>
    public string GetUpdateSizeStr(List<string> ls)
    {
        float num = GetUpdateSize(ls);
        if (num < 0.1f)
        {
            num = 0.1f;
        }
        return num.ToString("0.00") + "MB";
    }

    /// <summary>
    /// Names missing from ItemList are skipped, and a name listed twice in ls is counted twice.
    /// </summary>
    public float GetUpdateSize(List<string> ls)
    {
        float num = 0;
        foreach (var v in ls)
        {
            VersionItem item = FindItem(v);
            if (item == null) continue;
            num += item.Size;
        }
        return num;
    }

    public float GetTotalSize()
    {
        float num = 0;
        foreach(VersionItem item in ItemList)
        {
            num += item.Size;
        }
        return num;
    }
}

[Serializable]
public class SwitchItem
{
    public List<int> Channel;
    public int Code;
    public string Dir;

    public SwitchItem()
    {
        Channel = new List<int>();
        Code = 0;
        Dir = string.Empty;
    }
}

[Serializable]
public class SwitchInfo : IComparer<SwitchItem>
{
    public List<SwitchItem> SwitchList;

    public SwitchInfo()
    {
        SwitchList = new List<SwitchItem>();
    }

    public void Sort()
    {
        SwitchList.Sort(this);
    }

    public void Add(int code, EnumPlatFormType pt)
    {
        Add(code, pt, string.Empty);
    }

    /// <summary>
    /// Keeps one item per code: an existing code only gains the channel if it is absent, and it
    /// keeps its Dir, ignoring the dir argument.
    /// </summary>
    public void Add(int code, EnumPlatFormType pt, string dir)
    {
        SwitchItem item = SwitchList.Find(delegate(SwitchItem p)
        {
            return p.Code == code;
        });
        if (item != null)
        {
            if (!item.Channel.Contains((int)pt))
            {
                item.Channel.Add((int)pt);
            }
        }
        else
        {
            item = new SwitchItem();
            item.Code = code;
            item.Dir = dir;
            item.Channel.Add((int)pt);
            SwitchList.Add(item);
        }
    }

    /// <summary>
    /// Returns the Dir of the first item whose Code is at least code and whose channels include pt.
    /// After Sort, this is the smallest such code: with codes 100 and 200, code 150 picks the 200
    /// item and code 250 returns an empty string.
    /// </summary>
    public string GetDirName(int code, EnumPlatFormType pt)
    {
        for (int i = 0; i < SwitchList.Count; i++)
        {
            SwitchItem item = SwitchList[i];
            if (code <= item.Code && item.Channel.Contains((int)pt))
            {
                return item.Dir;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Orders items by ascending Code and never returns 0, treating equal codes as greater.
    /// </summary>
    public int Compare(SwitchItem x, SwitchItem y)
    {
        if (x.Code < y.Code)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }
}
