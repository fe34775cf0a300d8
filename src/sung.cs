/*
 * When an object tagged "Player" enters this trigger, the assigned player object, not necessarily
 * the one that entered, is moved to TempatCheckpoint and given its rotation.
 */
using System;

[Serializable]
public class sung : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform TempatCheckpoint;
    public UnityEngine.GameObject player;
    public virtual void OnTriggerEnter(UnityEngine.Collider col)
    {
        if ((col.gameObject.tag == "Player"))
        {
            player.transform.position = TempatCheckpoint.position;
            player.transform.rotation = TempatCheckpoint.rotation;
        }
    }
    public virtual void Main()
    { }
}
