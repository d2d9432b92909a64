/// <summary>
/// Called with the asset's name and the asset when an asynchronous load finishes.
/// </summary>
public delegate void ObjectLoadComplete(string assetName, UnityEngine.Object asset);
