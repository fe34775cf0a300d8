/*
 * Starting from Start, waits 90 seconds, shows rondomjek1 for 10 seconds, then hides it. The
 * sequence runs only once.
 */
using UnityEngine;
[System.Serializable]
public class clonewaktu : MonoBehaviour {
public GameObject rondomjek1;

public virtual void Start () 
	{			
	StartCoroutine(this.jek1());
	}

public virtual System.Collections.IEnumerator jek1 () 
	{
		yield return new WaitForSeconds(90);
		rondomjek1.SetActive(true);
		yield return new WaitForSeconds(10);
		rondomjek1.SetActive(false); 
	}
}
