/*
 * Plays one-shot clips on this object's AudioSource. Entering a trigger tagged Point through
 * Point4 plays point, and a saveme trigger plays saveme. Pressing Space plays jump, and colliding
 * with musuh plays hit and jeritan together.
 */
using UnityEngine;
[System.Serializable]
public class Sound : MonoBehaviour {
	public AudioClip point;
	public AudioClip jump;
	public AudioClip hit;
	public AudioClip saveme;
	public AudioClip kaki;
	public AudioClip jeritan;

	public virtual void OnTriggerEnter (Collider col) {
	// The five Point tags share one clip and volume. Each check runs on its own, but an object
	// carries one tag, so only one of them can match.
	if(col.gameObject.tag == "Point"){
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(point, 0.2f);
		}
	if(col.gameObject.tag == "Point1"){
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(point, 0.2f);
		}
	if(col.gameObject.tag == "Point2"){
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(point, 0.2f);
		}
	if(col.gameObject.tag == "Point3"){
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(point, 0.2f);
		}
	if(col.gameObject.tag == "Point4"){
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(point, 0.2f);
		}

	if(col.gameObject.tag == "saveme"){
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(saveme, 0.5f);			
		}
	}
	// Update is called once per frame
	public virtual void Update () {
		if(Input.GetKeyDown(KeyCode.Space)){
			(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(jump, 0.2f);
		}
	}
	public virtual void OnCollisionEnter (Collision col) {
		// Both clips start in the same frame and overlap, with jeritan at half the volume of hit.
		if (col.gameObject.tag == "musuh"){
				(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(hit, 0.2f);
				(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(jeritan, 0.1f);
				}
	}
}
