/*
 * kucing spends one jurusnya count from PlayerPrefs and hides player for two seconds. The count is
 * written with no lower bound. jurus's nijurus resets negatives to 0 on its next Update.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class jurusmenghilang : MonoBehaviour {
	public GameObject player;
	
	int jurus;

	public virtual void kucing () {
		this.jurus = PlayerPrefs.GetInt("jurusnya");
		this.jurus-=1;
		PlayerPrefs.SetInt("jurusnya", this.jurus);
		
		StartCoroutine(this.jurushilang());
			
	}
		
	public virtual System.Collections.IEnumerator jurushilang () 
	{
		player.SetActive(false);
		yield return new WaitForSeconds(2);
		player.SetActive(true);
	}
}
