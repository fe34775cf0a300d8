using UnityEngine;
[System.Serializable]
public class camfollo : MonoBehaviour {
	public GameObject player;
	
	// Update is called once per frame
	public virtual void Update () {
		float maticam = 2.77f;
		Vector3 vector;
		vector = Camera.main.transform.position;

		// Pins the main camera's height at 2.77 every frame; x and z are untouched.
		vector.y = maticam;
		
		Camera.main.transform.position = vector;
		}
}
