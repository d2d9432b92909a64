using System.Xml;

/// <summary>
/// A row of an appearance table with colours (Mount, Exterior, Wings): a model in one colour for
/// one time limit. Rows of one model share modelGroupId; rows of one colour of it share colourId.
/// </summary>
public abstract class SurfaceColourPrototype : BasePrototype
{
    public string Desc { get; private set; }
    public int modelGroupId { get; private set; }
    public int colourId { get; private set; }
    /// <summary>
    /// The colour shown on the colour button.
    /// </summary>
    public string color { get; private set; }
    /// <summary>
    /// Days it lasts once unlocked; below 0 for ever.
    /// </summary>
    public int timeLimit { get; private set; }
    public string timeLimitDesc { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Desc = XmlUtil.GetAttribute<string>(data, "desc");
        modelGroupId = XmlUtil.GetAttribute<int>(data, "modelGroupId");
        colourId = XmlUtil.GetAttribute<int>(data, "colourId");
        color = XmlUtil.GetAttribute<string>(data, "color");
        timeLimit = XmlUtil.GetAttribute<int>(data, "timeLimit");
        timeLimitDesc = XmlUtil.GetAttribute<string>(data, "timeLimitDesc");
    }
}

/// <summary>
/// One row of the Mount table.
/// </summary>
public class MountPrototype : SurfaceColourPrototype
{
}

/// <summary>
/// One row of the Exterior table (fashion).
/// </summary>
public class ExteriorPrototype : SurfaceColourPrototype
{
}

/// <summary>
/// One row of the Wings table.
/// </summary>
public class WingsPrototype : SurfaceColourPrototype
{
}

/// <summary>
/// One row of the Transformers table: a transformation card for one time limit. Rows of one
/// form share modelGroupId; it has no colours. Icon is the male form's, Icon1 the female's.
/// </summary>
public class TransformersPrototype : BasePrototype
{
    public string Desc { get; private set; }
    public string Icon1 { get; private set; }
    public int modelGroupId { get; private set; }
    /// <summary>
    /// Days it lasts once unlocked; below 0 for ever.
    /// </summary>
    public int timeLimit { get; private set; }
    public string timeLimitDesc { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        Desc = XmlUtil.GetAttribute<string>(data, "desc");
        Icon1 = XmlUtil.GetAttribute<string>(data, "icon1");
        modelGroupId = XmlUtil.GetAttribute<int>(data, "modelGroupId");
        timeLimit = XmlUtil.GetAttribute<int>(data, "timeLimit");
        timeLimitDesc = XmlUtil.GetAttribute<string>(data, "timeLimitDesc");
    }
}

/// <summary>
/// One row of the SceneMap table: a scene, its kind (EnumSceneType) and whether it is a plane.
/// </summary>
public class SceneMapPrototype : BasePrototype
{
    public int sceneType { get; private set; }
    /// <summary>
    /// 1 when the scene is a plane (phase) of the field, where mounting is allowed in a dungeon.
    /// </summary>
    public int isPlane { get; private set; }
    /// <summary>
    /// The ground's size in one-unit cells along x and z (SimpleWorld).
    /// </summary>
    public int width { get; private set; }
    public int height { get; private set; }

    protected override void OnLoadData(XmlNode data)
    {
        sceneType = XmlUtil.GetAttribute<int>(data, "sceneType");
        isPlane = XmlUtil.GetAttribute<int>(data, "isPlane");
        width = XmlUtil.GetAttribute<int>(data, "width");
        height = XmlUtil.GetAttribute<int>(data, "height");
    }
}
