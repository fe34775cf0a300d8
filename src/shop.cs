/*
 * Shop screen. Each frame, Update reloads the coin, saveme, lintar and hider counts from
 * PlayerPrefs and shows them. Each buy method plays the bip clip, adds 2 to one count, takes 100
 * coins and saves both values.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class shop : UnityEngine.MonoBehaviour
{
    private int saveme;
    private int lintar;
    private int hider;
    private int coint;
    public UnityEngine.UI.Text jumlahskor;
    public UnityEngine.UI.Text jumlahsavme;
    public UnityEngine.UI.Text jumlahhider;
    public UnityEngine.UI.Text jumlahlintar;
    public UnityEngine.AudioClip bip;
    /// <summary>
    /// Because these fields are refreshed every frame, the buy methods start from the values stored
    /// at the last Update.
    /// </summary>
    public virtual void Update()
    {
        saveme = UnityEngine.PlayerPrefs.GetInt("savemenya");
        coint = UnityEngine.PlayerPrefs.GetInt("cointnya");
        lintar = UnityEngine.PlayerPrefs.GetInt("lintarnya");
        // The hider count is stored under "jurusnya".
        hider = UnityEngine.PlayerPrefs.GetInt("jurusnya");
        // The labels read PlayerPrefs again rather than the fields, which gives the same numbers.
        jumlahskor.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("cointnya"));
        jumlahsavme.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("savemenya"));
        jumlahhider.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("jurusnya"));
        jumlahlintar.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("lintarnya"));
    }
    /// <summary>
    /// Example: with 250 coins and 1 saveme, this leaves 150 coins and 3 savemes.
    /// </summary>
    public virtual void belisaveme()
    {
        ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.bip);
        saveme += 2;
        UnityEngine.PlayerPrefs.SetInt("savemenya", saveme);
        coint -= 100;
        UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
    }
    public virtual void belilintar()
    {
        ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.bip);
        // Only the key and the count differ from belisaveme; the cost is the same 100 coins.
        this.lintar += 2;
        coint -= 100;
        UnityEngine.PlayerPrefs.SetInt("lintarnya", this.lintar);
        UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
    }
    public virtual void belihider()
    {
        ((UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource))).PlayOneShot(this.bip);
        hider += 2;
        coint -= 100;
        UnityEngine.PlayerPrefs.SetInt("jurusnya", hider);
        UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
    }
    public virtual void Main()
    { }
}
