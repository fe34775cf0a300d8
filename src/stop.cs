/*
 * When this object collides with anything tagged "musuh", it disables the Rondomly component on
 * every object tagged "barang". Those objects are found by a scene-wide tag search at that moment.
 */
using System;

[Serializable]
public class stop : UnityEngine.MonoBehaviour
{
    public virtual void OnCollisionEnter(UnityEngine.Collision col)
    {
        if ((col.gameObject.tag == "musuh"))
        {
            UnityEngine.GameObject[] go = UnityEngine.GameObject.FindGameObjectsWithTag("barang");
            for (int i = 0, l = go.Length; (i < l); i++)
            {
                ((Rondomly)go[i].GetComponent(typeof(Rondomly))).enabled = false;
            }
        }
    }
    public virtual void Main()
    { }
}
