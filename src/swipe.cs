/*
 * Turns touch swipes into impulses on this object's Rigidbody. A sideways swipe of more than 80
 * pixels pushes left or right. An upward swipe of more than 80 pixels plays the jump clip, pushes
 * up, and after waktu seconds pushes down with turun. fp and lp hold where the current touch began
 * and where it last moved, and both are read when it ends.
 */
using System;
using System.Collections;

[Serializable]
public class swipe : UnityEngine.MonoBehaviour
{
    private UnityEngine.Vector2 fp;
    private UnityEngine.Vector2 lp;
    public float jumphight = 1;
    public float turun = 10;
    public float waktu = 1;
    public float kiri = 5;
    public float kanan = 5;
    public UnityEngine.AudioClip jump;
    public virtual void Update()
    {
        // A new coroutine starts every frame. Most finish in the same frame, but one that jumps
        // stays alive through its wait.
        StartCoroutine_Auto(Lompat());
    }
    public virtual IEnumerator Lompat()
    {
        int i = 0;
        UnityEngine.Touch[] tc = UnityEngine.Input.touches;
        for (int l = tc.Length; (i < l); i++)
        {
            if ((tc[i].phase == UnityEngine.TouchPhase.Began))
            {
                fp = tc[i].position;
                lp = tc[i].position;
            }
            if ((tc[i].phase == UnityEngine.TouchPhase.Moved))
                lp = tc[i].position;
            if ((tc[i].phase == UnityEngine.TouchPhase.Ended))
            {
                // A positive fp.x minus lp.x means the finger moved left. Example: from x 300 to
                // 200 gives 100, a left push, and from 200 to 300 gives -100, a right push. The
                // sideways tests come first, so a diagonal swipe past 80 on both axes moves
                // sideways, not up.
                if (((fp.x - lp.x) > 80))
                {
                    ((UnityEngine.Rigidbody)GetComponent(typeof(UnityEngine.Rigidbody))).AddForce((UnityEngine.Vector3.left * this.kiri), UnityEngine.ForceMode.Impulse);
                }
                else
                {
                    if (((fp.x - lp.x) < -80))
                    {
                        ((UnityEngine.Rigidbody)GetComponent(typeof(UnityEngine.Rigidbody))).AddForce((UnityEngine.Vector3.right * this.kanan), UnityEngine.ForceMode.Impulse);
                    }
                    else
                    {
                        // Touch y grows upward, so a value below -80 means an upward swipe. A
                        // downward swipe does nothing.
                        if (((fp.y - lp.y) < -80))
                        {
                            ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.jump, 0.2f);
                            ((UnityEngine.Rigidbody)GetComponent(typeof(UnityEngine.Rigidbody))).AddForce((UnityEngine.Vector3.up * jumphight), UnityEngine.ForceMode.Impulse);
                            // This suspends only this coroutine. Touches left in tc are handled
                            // after the wait, while coroutines from later frames keep running.
                            yield return new UnityEngine.WaitForSeconds(waktu);
                            ((UnityEngine.Rigidbody)GetComponent(typeof(UnityEngine.Rigidbody))).AddForce((UnityEngine.Vector3.down * turun), UnityEngine.ForceMode.Impulse);
                        }
                    }
                }
            }
        }
    }
    public virtual void Main()
    { }
}
