/*
 * Turns the object about its local up axis by berputarPerDetik degrees per second.
 */
using UnityEngine;
[System.Serializable]
public class rotasi : MonoBehaviour {
public float berputarPerDetik=30;

public virtual void Update () 
{
  transform.Rotate(Vector3.up * berputarPerDetik * Time.deltaTime);
}
}
