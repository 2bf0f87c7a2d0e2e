using UnityEngine;

/// <summary>
/// Marker type only, so the loading screen can be found by type.
/// </summary>
public class LoadingScr : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
