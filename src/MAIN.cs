/*
 * Each public method takes no arguments and either loads one scene by name or quits the
 * application; Main does nothing.
 */
using System;

[Serializable]
public class MAIN : UnityEngine.MonoBehaviour
{
    public virtual void kgame()
    {
        UnityEngine.Application.LoadLevel("game");
    }
    public virtual void khigh()
    {
        // Despite its name, this loads the "menu" scene.
        UnityEngine.Application.LoadLevel("menu");
    }
    public virtual void keshop()
    {
        UnityEngine.Application.LoadLevel("shop");
    }
    public virtual void exit()
    {
        UnityEngine.Application.Quit();
    }
    public virtual void Main()
    { }
}
