/*
 * When a Player-tagged collider enters this trigger, the player gets a leftward impulse of kekiri.
 * Its swipe, Accel and keyboard components are then disabled for waktu seconds and enabled again.
 */
using UnityEngine;
[System.Serializable]
public class kanan : MonoBehaviour {
	public float kekiri = 5;
	public GameObject player;
	public float waktu = 1;
	
	public virtual System.Collections.IEnumerator OnTriggerEnter (Collider col){
		if (col.gameObject.tag == "Player")
		{
		(player.GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(Vector3.left * kekiri, ForceMode.Impulse);
		(player.GetComponent(typeof(swipe)) as swipe).enabled = false;
		(player.GetComponent(typeof(Accel)) as Accel).enabled = false;
		(player.GetComponent(typeof(keyboard)) as keyboard).enabled = false;
		// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so this wait pauses only this
		// handler.
		yield return new WaitForSeconds (waktu);
		(player.GetComponent(typeof(swipe)) as swipe).enabled = true;
		(player.GetComponent(typeof(Accel)) as Accel).enabled = true;
		(player.GetComponent(typeof(keyboard)) as keyboard).enabled = true;	
		}
	}
}
