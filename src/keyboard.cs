/*
 * Keyboard control for this body. Space gives an up impulse of jumphight, then after waktu seconds
 * a down impulse of turun. Holding the left or right arrow slides the body sideways at kiri or
 * kanan units per second.
 */
using UnityEngine;
[System.Serializable]
public class keyboard : MonoBehaviour {
	public float jumphight = 1;
	public float kiri = 2;
	public float kanan = 2;
	public float turun = 2;
	public float waktu = 1;


public virtual void Update () 
	{			
	// A new coroutine starts every frame. Each one disables the collider and enables it again 0.3
	// seconds later.
	StartCoroutine(this.keyboardInput());
	}

public virtual System.Collections.IEnumerator keyboardInput () 
	{
		if (Input.GetKeyDown("space")) {
				 (GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(Vector3.up*jumphight, ForceMode.Impulse);
				 yield return new WaitForSeconds(waktu);
				 (GetComponent(typeof(Rigidbody)) as Rigidbody).AddForce(Vector3.down*turun, ForceMode.Impulse);
		}
		// On a Space frame, this arrow check runs only after the waktu delay.
		if (Input.GetKey("left")) transform.Translate(new Vector3(-kiri,0,0) * Time.deltaTime);		
		if (Input.GetKey("right")) transform.Translate(new Vector3(kanan,0,0) * Time.deltaTime);
		(GetComponent(typeof(Collider)) as Collider).enabled = false;
		
		yield return new WaitForSeconds(0.3f);
		(GetComponent(typeof(Collider)) as Collider).enabled = true;
}
}
