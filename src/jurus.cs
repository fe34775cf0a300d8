/*
 * Each frame reads the jurusnya and lintarnya PlayerPrefs counters and shows them in guJURUS and
 * guLintar. Each button is shown only while its counter is positive. nijurus and nilintar raise
 * negatives to 0 and cap values at 999 before writing them back. Update must load each field
 * before calling its method.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class jurus : MonoBehaviour {
		int hider;
		public Text guJURUS;
		public GameObject player;
		public GameObject tomboljurus;

		int lintar;
		public Text guLintar;
		public GameObject ltr1;
		public GameObject tombollnt;
		
		// Update is called once per frame
		public virtual void Update () {
		// GetInt returns 0 for a missing key. Writing the value back makes sure the key exists.
		hider = PlayerPrefs.GetInt("jurusnya");
		// The label shows the stored value before clamping, so a stored -2 appears for one frame
		// and is 0 from the next.
		guJURUS.text = string.Empty+PlayerPrefs.GetInt("jurusnya");		
		PlayerPrefs.SetInt("jurusnya", hider);
		nijurus();

		this.lintar = PlayerPrefs.GetInt("lintarnya");
		guLintar.text = string.Empty+PlayerPrefs.GetInt("lintarnya");		
		PlayerPrefs.SetInt("lintarnya", this.lintar);
		nilintar();
		}
		public virtual void nijurus ()
		{
			if (hider == 0) {
				tomboljurus.SetActive(false);
				PlayerPrefs.SetInt("jurusnya", hider);
			}
			
			if (hider < 0) {
				hider = 0;
				tomboljurus.SetActive(false);
				PlayerPrefs.SetInt("jurusnya", hider);
			}
		
			if (hider > 0) {
				tomboljurus.SetActive(true);
				PlayerPrefs.SetInt("jurusnya", hider);
			}
			
			// The cap runs after the button check, so a stored 1500 still shows the button and is
			// then written back as 999.
			if (hider > 999) {
				hider = 999;
			}
			
			PlayerPrefs.SetInt("jurusnya", hider);
			
		}
		
		public virtual void nilintar ()
		{
			if (this.lintar == 0) {
				tombollnt.SetActive(false);
				PlayerPrefs.SetInt("lintarnya", this.lintar);
			}
			
			if (this.lintar < 0) {
				this.lintar = 0;
				tombollnt.SetActive(false);
				PlayerPrefs.SetInt("lintarnya", this.lintar);
			}
		
			if (this.lintar > 0) {
				tombollnt.SetActive(true);
				PlayerPrefs.SetInt("lintarnya", this.lintar);
			}
			
			if (this.lintar > 999) {
				this.lintar = 999;
			}
			
			PlayerPrefs.SetInt("lintarnya", this.lintar);
			
		}

}
