/*
 * Counts trigger contacts tagged "point" into score, shows the count on guiScore and destroys each
 * collected object. A contact tagged "Batu" ends the run: the stored "brickScore" is raised to
 * score only if score is higher, then "menu" loads.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Skor : UnityEngine.MonoBehaviour
{
    private int score = 0;
    public UnityEngine.GUIText guiScore;
    public UnityEngine.GameObject col;
    public virtual void Start()
    {
        guiScore.text = "0";
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider col)
    {
        if ((col.tag == "point"))
        {
            score++;
            // Joining with the empty string turns the int into its text form.
            guiScore.text = RuntimeServices.op_Addition(string.Empty, score);
            UnityEngine.Object.Destroy(col.gameObject);
        }
        if ((col.tag == "Batu"))
            GameOver();
    }
    public virtual void GameOver()
    {
        if ((score > UnityEngine.PlayerPrefs.GetInt("brickScore")))
            UnityEngine.PlayerPrefs.SetInt("brickScore", score);
        UnityEngine.Application.LoadLevel("menu");
    }
    public virtual void Main()
    { }
}
