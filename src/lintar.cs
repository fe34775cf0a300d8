/*
 * Destroys any object tagged musuh that enters this object's trigger.
 */
using UnityEngine;
[System.Serializable]
public class lintar : MonoBehaviour {

public virtual void OnTriggerEnter (Collider col) {
	if(col.gameObject.tag == "musuh") Destroy( col.gameObject);
  }
 
}
