/*
 * Start runs as a coroutine: it waits three seconds and then loads the "main" scene.
 */
using System;
using System.Collections;

[Serializable]
public class splash : UnityEngine.MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new UnityEngine.WaitForSeconds(3);
        UnityEngine.Application.LoadLevel("main");
    }
    public virtual void Main()
    { }
}
