/*
 * Mutes this object's AudioSource for half a second after Space is pressed by disabling the
 * component, then enabling it again.
 */
using UnityEngine;
[System.Serializable]
public class Suarakaki : MonoBehaviour {

	public virtual void Update () 
	{			
		// A coroutine starts every frame, but it only waits on frames where Space went down.
		StartCoroutine(this.ngajlenk());
	}

		public virtual System.Collections.IEnumerator ngajlenk () 
	{
		if (Input.GetKeyDown(KeyCode.Space)) 
		{
			(GetComponent(typeof(AudioSource)) as AudioSource).enabled = false;
			yield return new WaitForSeconds(.5f);
			(GetComponent(typeof(AudioSource)) as AudioSource).enabled = true;

		}

}
}
