/*
 * playagain loads the "game" scene and mainmenu loads "main"; both take no arguments.
 */
using System;

[Serializable]
public class menutn : UnityEngine.MonoBehaviour
{
    public virtual void playagain()
    {
        UnityEngine.Application.LoadLevel("game");
    }
    public virtual void mainmenu()
    {
        UnityEngine.Application.LoadLevel("main");
    }
    public virtual void Main()
    { }
}
