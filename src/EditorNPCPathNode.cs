using UnityEngine;

/// <summary>
/// Sits on the root object of a scene NPC's path preview and knows the NPC record it shows.
/// </summary>
public class EditorNPCPathNode : MonoBehaviour
{
    public SceneNPCPrototype Data { get; private set; }

    public void Initial(SceneNPCPrototype data)
    {
        Data = data;
    }
}
