using UnityEngine;
[System.Serializable]
public class camfollo : MonoBehaviour {
	public GameObject player;
	
	// Update is called once per frame
	public virtual void Update () {
		Vector3 vector = Camera.main.transform.position;

		// Pins the main camera's height at 2.77 every frame; x and z are untouched.
		vector.y = 2.77f;
		
		Camera.main.transform.position = vector;
		}
}
