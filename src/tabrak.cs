/*
 * Turns this object toward target when it is closer than lookAtDistance. It moves forward along
 * its own facing when the distance lies between standOffDistance and attackRange. Example with the
 * defaults: at 12 units it only turns, at 5 it turns and advances one unit per second, and at 1.5
 * it turns but holds still.
 */
using System;

[Serializable]
public class tabrak : UnityEngine.MonoBehaviour
{
    public float distance;
    public UnityEngine.Transform target;
    public int lookAtDistance = 15;
    public int attackRange = 10;
    public float standOffDistance = 2;
    public int moveSpeed = 1;
    public int damping = 6;
    public virtual void Update()
    {
        distance = UnityEngine.Vector3.Distance(target.position, transform.position);
        if ((distance < this.lookAtDistance))
            lookAt();
        if (((distance < attackRange) && (distance > standOffDistance)))
            attack();
    }
    public virtual void lookAt()
    {
        UnityEngine.Quaternion rotation = UnityEngine.Quaternion.LookRotation((target.position - transform.position));
        // Slerping by deltaTime times damping eases the turn. At 60 frames per second with damping
        // 6, it closes about a tenth of the remaining angle each frame.
        transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, rotation, (UnityEngine.Time.deltaTime * damping));
    }
    public virtual void attack()
    {
        transform.Translate(((UnityEngine.Vector3.forward * moveSpeed) * UnityEngine.Time.deltaTime));
    }
    public virtual void Main()
    { }
}
