/*
 * At Start, it sets the "lari" clip on this object's Animation to play at 1.5 times normal speed.
 */
using System;

[Serializable]
public class speedanim : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        ((UnityEngine.Animation)GetComponent(typeof(UnityEngine.Animation)))["lari"].speed = 1.5F;
    }
    public virtual void Main()
    { }
}
