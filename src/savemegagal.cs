/*
 * Shows a timed exit: after one, two and three seconds it hides a6, a5 and a4 in turn, and after
 * four seconds it loads "menu". Pressing Escape loads "menu" at once.
 */
using System;
using System.Collections;

[Serializable]
public class savemegagal : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject a4;
    public UnityEngine.GameObject a5;
    public UnityEngine.GameObject a6;
    public virtual void Update()
    {
        // This runs every frame, so countdowns started on later frames overlap the first one. The
        // earliest one sets when each object hides and when the scene changes.
        StartCoroutine_Auto(countdown());
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
            UnityEngine.Application.LoadLevel("menu");
    }
    public virtual IEnumerator countdown()
    {
        yield return new UnityEngine.WaitForSeconds(1);
        a6.SetActive(false);
        yield return new UnityEngine.WaitForSeconds(1);
        a5.SetActive(false);
        yield return new UnityEngine.WaitForSeconds(1);
        a4.SetActive(false);
        yield return new UnityEngine.WaitForSeconds(1);
        UnityEngine.Application.LoadLevel("menu");
    }
    public virtual void Main()
    { }
}
