/*
 * Moves the object 30 units per second along its local up axis.
 */
using UnityEngine;

[System.Serializable]
public class cointup : MonoBehaviour {
public virtual void Update () 
    {
        transform.Translate (new Vector3 (0, 30, 0) * Time.deltaTime);
    }
}
