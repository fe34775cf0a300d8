/*
 * lintarjurus spends one lintarnya count from PlayerPrefs and shows lintarobj for half a second.
 * The count is written with no lower bound. jurus's nilintar resets negatives to 0 afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class t : MonoBehaviour {
	
	public GameObject lintarobj;
	int lintar;

	public virtual void lintarjurus () {
		this.lintar = PlayerPrefs.GetInt("lintarnya");
		this.lintar-=1;
		PlayerPrefs.SetInt("lintarnya", this.lintar);
		
		StartCoroutine(this.juruslintar());
			
	}
	
	public virtual System.Collections.IEnumerator juruslintar () 
	{
		lintarobj.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		lintarobj.SetActive(false);
	}
}
