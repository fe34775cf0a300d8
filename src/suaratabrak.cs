/*
 * Plays the tabrak clip at full volume through this object's AudioSource when it touches an object
 * tagged "musuh" or "Player", whether by solid collision or by trigger overlap.
 */
using System;

[Serializable]
public class suaratabrak : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip tabrak;
    public virtual void OnCollisionEnter(UnityEngine.Collision col)
    {
        if ((col.gameObject.tag == "musuh"))
            ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.tabrak, 1);
        // The two tests are separate ifs, but a GameObject has one tag, so each contact plays the
        // clip at most once.
        if ((col.gameObject.tag == "Player"))
            ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.tabrak, 1);
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider col)
    {
        if ((col.gameObject.tag == "musuh"))
            ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.tabrak, 1);
        if ((col.gameObject.tag == "Player"))
            ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.tabrak, 1);
    }
    public virtual void Main()
    { }
}
