using UnityEngine;

/// <summary>
/// Holds no behaviour and only uses the default Unity callbacks.
/// </summary>
public class Do : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
