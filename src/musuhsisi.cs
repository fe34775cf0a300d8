using UnityEngine;
[System.Serializable]
public class musuhsisi : MonoBehaviour {
	
	// Update is called once per frame
	public virtual void Update (){
		// Moves 15 units per second along both local y and z.
		transform.Translate(new Vector3(0, 15, 15) * Time.deltaTime);
	}
}
