using UnityEngine;

/// <summary>
/// One point of a scene NPC's patrol path while it is edited, with the preview object placed
/// there.
/// </summary>
public class EditorNPCPathParam
{
    /// <summary>
    /// Index of the point in the path.
    /// </summary>
    public int Key;

    public Vector3 PathObjPoint;

    /// <summary>
    /// Preview object of the point; null until SetGameObject.
    /// </summary>
    public GameObject TempObject { get; private set; }

    /// <summary>
    /// Takes obj as the point's preview and moves it to the point.
    /// </summary>
    public void SetGameObject(GameObject obj)
    {
        TempObject = obj;
        if (obj != null)
        {
            obj.transform.position = PathObjPoint;
        }
    }
}
