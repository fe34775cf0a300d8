/*
 * Resume shows pauseilang and hides the resume and exit objects. Exit loads the scene named menu.
 */
using UnityEngine;
[System.Serializable]
public class pauseresume : MonoBehaviour {
	public GameObject pauseilang; 
	public GameObject resumenya; 
	public GameObject exitnya; 
	
	public virtual void Resume ()
	{
			pauseilang.SetActive(true); 
			resumenya.SetActive(false);
			exitnya.SetActive(false);
	}
	
		
		public virtual void Exit () 
			{
			// Loading the scene replaces the current one.
			Application.LoadLevel("menu");
			}
	}
