/*
 * bralario asks the platform to open a fixed web address; Main does nothing.
 */
using System;

[Serializable]
public class ar : UnityEngine.MonoBehaviour
{
    public virtual void bralario()
    {
        UnityEngine.Application.OpenURL("http://www.gamestudio.example/");
    }
    public virtual void Main()
    { }
}
