/*
 * Three seconds after Start, enables JUMP and the player's Accel, swipe, keyboard and Sound
 * components. It then swaps camera1 for camera2, destroys camera1 and shows eton.
 */
using UnityEngine;
[System.Serializable]
public class memulai : MonoBehaviour {
public GameObject camera1;
public GameObject camera2; 
public GameObject Player;
public GameObject JUMP;
public GameObject eton;

// Use this for initialization
public virtual System.Collections.IEnumerator Start () 
	{
		yield return new WaitForSeconds(3);
		JUMP.SetActive(true);
		(Player.GetComponent(typeof(Accel)) as Accel).enabled = true;
		(Player.GetComponent(typeof(swipe)) as swipe).enabled = true;
		(Player.GetComponent(typeof(keyboard)) as keyboard).enabled = true;
		(Player.GetComponent(typeof(Sound)) as Sound).enabled = true;
		camera1.SetActive(false); 	
		camera2.SetActive(true);
		Destroy(camera1);
		// Rotates once, by 200 times the current deltaTime degrees. The turn is not repeated.
		transform.Rotate(Vector3.left *200 * Time.deltaTime);
		eton.SetActive(true);		


	}

	public virtual void Awake () 
	{
	
	// Awake runs before the Start coroutine and asks for 60 frames per second.
	Application.targetFrameRate = 60;
	}
}
