/*
 * Each frame starts a coroutine that hides saveme at once and hides checkpointCS one second later.
 */
using UnityEngine;
[System.Serializable]
public class chekCSoff : MonoBehaviour {
	public GameObject checkpointCS ;
	
	public GameObject saveme ;

	public virtual void Update () 
	{			
	StartCoroutine(this.hide());
	}

public virtual System.Collections.IEnumerator hide () 
	{
		saveme.SetActive(false);
		yield return new WaitForSeconds(1);
		checkpointCS.SetActive(false); 
	}
}
