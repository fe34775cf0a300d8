/*
 * When a Player-tagged collider enters this trigger, the assigned Player object gets a downward
 * impulse of 30.
 */
using UnityEngine;
[System.Serializable]
public class atasmati : MonoBehaviour {
	public GameObject Player;
	
	public virtual void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Player")
		{
		(Player.GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(Vector3.down*30, ForceMode.Impulse);
		}
	}
}
