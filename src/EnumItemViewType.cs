/// <summary>
/// Where an item tip is opened from, which decides the buttons it offers; Other offers none.
/// </summary>
public enum EnumItemViewType
{
    Other = 0,
}
