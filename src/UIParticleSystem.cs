using UnityEngine;

/// <summary>
/// Marks an effect drawn among the UI's widgets; it carries nothing of its own here.
/// </summary>
public class UIParticleSystem : MonoBehaviour
{
}
