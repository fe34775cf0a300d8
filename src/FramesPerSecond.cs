/*
 * Shows an averaged frame rate in the FPS text by adding timeScale/deltaTime each frame. Every
 * updateInterval seconds it prints the mean, with two decimals, and resets the counters.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class FramesPerSecond : MonoBehaviour {
	public float updateInterval = 0.5f;
	private float accum;
	private int frames;
	private float timeleft;
	public Text FPS;

	public virtual void Start () 
	{
		timeleft = updateInterval;
	}

	public virtual void Update () 
	{
		timeleft -= Time.deltaTime;
		accum += Time.timeScale / Time.deltaTime;
		frames++;
		if (timeleft <= 0) {
			FPS.text = string.Empty + (accum / frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
}
