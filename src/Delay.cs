/*
 * Hides its GameObject on Start, then turns it back on after delayTime seconds through Invoke.
 */
using UnityEngine;

public class Delay : MonoBehaviour
{
    public float delayTime = 1f;
    // Use this for initialization
    void Start()
    {
        gameObject.SetActive(false);
        Invoke("DelayFunc", delayTime);
    }

    void DelayFunc()
    {
        gameObject.SetActive(true);
    }
}
