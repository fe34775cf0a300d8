/*
 * Escape loads "main". Each frame it also shows either aktive or teuaktivw, depending on the
 * stored coin total.
 */
using System;

[Serializable]
public class shopinga : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject aktive;
    public UnityEngine.GameObject teuaktivw;
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
            UnityEngine.Application.LoadLevel("main");
        // 100 coins pay for one purchase, so the buy button shows from 100 up.
        if ((UnityEngine.PlayerPrefs.GetInt("cointnya") < 100))
        {
            aktive.SetActive(false);
            teuaktivw.SetActive(true);
        }
        // The two tests cover every value, so one of the pair is active after each frame: 99 shows
        // teuaktivw and 100 shows aktive.
        if ((UnityEngine.PlayerPrefs.GetInt("cointnya") >= 100))
        {
            aktive.SetActive(true);
            teuaktivw.SetActive(false);
        }
    }
    public virtual void Main()
    { }
}
