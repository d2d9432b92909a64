/*
 * Accumulates elapsed seconds on each OnUpdate call and reports deletable once more than 30
 * seconds have built up.
 */
using UnityEngine;

/// <summary>
/// 音频组件的储存
/// </summary>
public class InPoolObject : MonoBehaviour
{
    public float stayTime = 0f;
    public string path;
    public bool isInPool = false;

    public void OnUpdate(float ElapsedSeconds)
    {
        this.stayTime += ElapsedSeconds;
    }

    public bool CanDelete()
    {
        return this.stayTime > 30f;
    }
}
