using UnityEngine;

/// <summary>
/// The game's third-person camera, a component on the scene's camera object. The object that has
/// it woken last is the one reached through instance; AudioManager adds its sources to it.
/// </summary>
public class TPCamera : MonoBehaviour
{
    public static TPCamera instance;

    /// <summary>
    /// Where the sound is heard from: it follows the user.
    /// </summary>
    public Transform AudioListenerTransform;

    public delegate void CameraExtraMovementDelegate(TPCamera camera);

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }
}
