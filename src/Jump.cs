using UnityEngine;
[System.Serializable]
public class jump : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
}
