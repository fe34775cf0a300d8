/*
 * Every frame starts a coroutine that hides pauseilang 0.1 seconds later, so the object cannot
 * stay visible while this runs.
 */
using UnityEngine;
[System.Serializable]
public class pauseilangok : MonoBehaviour {
public GameObject pauseilang;


	public virtual void Update () 
	{
		StartCoroutine(this.hide());
	}

		public virtual System.Collections.IEnumerator hide () 
	{
		yield return new WaitForSeconds(0.1f);
		pauseilang.SetActive(false);
	}
}
