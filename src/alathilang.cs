/*
 * Destroys any object tagged Alat that enters this object's trigger.
 */
using UnityEngine;
[System.Serializable]
public class alathilang : MonoBehaviour {

	public virtual void OnTriggerEnter (Collider col) {
		if(col.tag == ("Alat")){
		Destroy(col.gameObject);
		}		
	}
}
