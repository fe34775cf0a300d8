/*
 * On Awake, shows the best score stored under "PointScore" in IniScore; a missing key shows 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class tampil : UnityEngine.MonoBehaviour
{
    public UnityEngine.UI.Text IniScore;
    public virtual void Awake()
    {
        IniScore.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("PointScore"));
    }
    public virtual void Main()
    { }
}
