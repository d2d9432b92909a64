/*
 * Empty MonoBehaviour whose Start and Update do nothing, so attaching it has no effect.
 */
using UnityEngine;

public class WarGroupResign :MonoBehaviour
{
	void Start () {
	
	}
	
	void Update () {
	
	}
}
