/*
 * On Escape, finds every object tagged Player and disables its swipe, keyboard and Accel
 * components.
 */
using UnityEngine;
[System.Serializable]
public class pause : MonoBehaviour {

	public virtual void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
		GameObject[] players1 = GameObject.FindGameObjectsWithTag("Player");
				// Every Player-tagged object must carry all three components.
				foreach (GameObject player1 in players1) {
					(player1.GetComponent(typeof(swipe)) as swipe).enabled = false;
					(player1.GetComponent(typeof(keyboard)) as keyboard).enabled = false;
					(player1.GetComponent(typeof(Accel)) as Accel).enabled = false;
					}
				}
	}
}
