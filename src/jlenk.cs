/*
 * At Start, plays the jump clip and pushes this body up with a jumphight impulse. After waktu
 * seconds, it pushes the body down with a turun impulse.
 */
using UnityEngine;
[System.Serializable]
public class jlenk : MonoBehaviour {
public float jumphight = 1;
public float turun = 2;
public AudioClip jump;
public float waktu = 1;


	public virtual void Start () 
	{			
		StartCoroutine(this.Mulai());
	}

	public virtual System.Collections.IEnumerator Mulai () 
	{
		(GetComponent(typeof(AudioSource)) as AudioSource).PlayOneShot(jump);
		(GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(Vector3.up*jumphight, ForceMode.Impulse);
		yield return new WaitForSeconds(waktu);
		(GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(Vector3.down*turun, ForceMode.Impulse);
	}
}
