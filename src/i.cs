using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class i : MonoBehaviour {
	
	 public Transform TempatCheckpoint; // tempat info checkpoint
	 public GameObject player; // player
	 public GameObject checkpointCS ;
	 public GameObject mati ;
	 public Text guBlood;
	 private int blood;
	public GameObject suarakaki;
	 
	 /// <summary>
	 /// Respawn: resets blood to 3, saves it as bloodnya, moves the player to the checkpoint and
	 /// re-enables input.
	 /// </summary>
	 public virtual void checkpoint()
	 {
		 blood = 3;
		guBlood.text = string.Empty+blood;
		PlayerPrefs.SetInt("bloodnya", blood);
	 	// Position and rotation are both copied, so the player faces the checkpoint's way.
	 	player.transform.position = TempatCheckpoint.position; // mengubah posisi x y z ke posisi x y z mati kita
		player.transform.rotation = TempatCheckpoint.rotation; // mengubah rotation awal
		checkpointCS.SetActive(true); // membuka obj checkpoint logo
		
		(player.GetComponent(typeof(swipe)) as swipe).enabled = true;
		
		(player.GetComponent(typeof(keyboard)) as keyboard).enabled = true;
		(player.GetComponent(typeof(Accel)) as Accel).enabled = true;
		checkpointCS.SetActive(true); // membuka obj checkpoint logo
		mati.SetActive(false); // menutup obj menu mati
		// Restores suarakaki after the mati object is hidden.
		suarakaki.SetActive(true);
	 }
}
