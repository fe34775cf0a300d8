using System;

[Serializable]
public class shopinga : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject aktive;
    public UnityEngine.GameObject teuaktivw;
    public virtual void Update()
    {
        // Escape returns to the "main" scene.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
            UnityEngine.Application.LoadLevel("main");
        // Exactly 100 coins matches neither test, so both objects keep their last state.
        if ((UnityEngine.PlayerPrefs.GetInt("cointnya") < 100))
        {
            aktive.SetActive(false);
            teuaktivw.SetActive(true);
        }
        if ((UnityEngine.PlayerPrefs.GetInt("cointnya") > 100))
        {
            aktive.SetActive(true);
            teuaktivw.SetActive(false);
        }
    }
    public virtual void Main()
    { }
}
