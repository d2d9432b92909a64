/// <summary>
/// What the count label of a cost cell shows.
/// </summary>
public enum EFreshCountType
{
    /// <summary>
    /// Only the cost.
    /// </summary>
    Cost = 0,
    /// <summary>
    /// "owned/cost".
    /// </summary>
    CostWithTotalNum = 1,
    /// <summary>
    /// Only the owned amount.
    /// </summary>
    OwnNum = 2,
}
