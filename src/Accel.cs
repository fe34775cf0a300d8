using UnityEngine;
[System.Serializable]
public class Accel : MonoBehaviour {
	public float speed = 10;

	public virtual void Update () 
	{
		// Tilting the device to the right (acceleration.x > 0) moves the player to +x.
		transform.Translate(new Vector3(Input.acceleration.x * speed, 0, 0) * Time.deltaTime);
	}
}
