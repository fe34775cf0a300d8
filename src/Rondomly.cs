/*
 * Starts a coroutine at Start that spawns a copy of block at node1's position and rotation every
 * waktu seconds while spawning is true.
 */
using UnityEngine;
[System.Serializable]
public class Rondomly : MonoBehaviour {
	public Transform node1;
	public GameObject block;
	public bool spawning = true;
	public float waktu = 1;

	// Use this for initialization
	public virtual void Start () 
	{
		StartCoroutine(spawnBlock());
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
		
	}

	public virtual System.Collections.IEnumerator spawnBlock ()
	{
		// spawning is checked before each wait, so clearing it during a wait still lets that
		// pending spawn happen.
		while(spawning)
		{
			yield return new WaitForSeconds(waktu);
			Instantiate(block, node1.transform.position, node1.transform.rotation);	
		}
		
	}
}
