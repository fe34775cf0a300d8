/*
 * Turns the object once at start about its local z axis, by berputarPerDetik times that frame's
 * deltaTime degrees.
 */
using UnityEngine;

[System.Serializable]
public class coinputer : MonoBehaviour {
	
public float berputarPerDetik=30;

public virtual void Start () {
	transform.Rotate(new Vector3(0,0, berputarPerDetik * Time.deltaTime));
}
}
