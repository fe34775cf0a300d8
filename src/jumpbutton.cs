/*
 * Each apa call plays jump at volume 0.2 on the player and gives it an upward jumphight impulse.
 * After 1.5 seconds it adds a downward turun impulse.
 */
using UnityEngine;
[System.Serializable]
public class jumpbutton : MonoBehaviour {
	public float jumphight = 1;
	public AudioClip jump;
	public GameObject player;
	public float turun = 1;

	public virtual void apa () 
	{			
		StartCoroutine(this.Melompat());
	}

	public virtual System.Collections.IEnumerator Melompat () 
	{
		player.GetComponent<AudioSource>().PlayOneShot(jump, 0.2f);
		player.GetComponent<Rigidbody>().AddForce(Vector3.up*jumphight, ForceMode.Impulse);
		// Each call starts its own coroutine, so quick repeated calls stack their impulses.
		yield return new WaitForSeconds(1.5f);
		player.GetComponent<Rigidbody>().AddForce(Vector3.down*turun, ForceMode.Impulse);
	}
}
