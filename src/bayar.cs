/*
 * Plays the jeritan clip once on this object's AudioSource half a second after Start.
 */
using UnityEngine;
[System.Serializable]
public class bayar : MonoBehaviour {
	public AudioClip jeritan;

	// Use this for initialization
	public virtual System.Collections.IEnumerator Start () {
	yield return new WaitForSeconds(0.5f);
			(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(jeritan);
			}
}
