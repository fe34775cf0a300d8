/*
 * Tracks one run: points (skor), spare lives (nyawa), hit points (blood) and coins (coint). Lives,
 * hit points and coins are kept in PlayerPrefs under "savemenya", "bloodnya" and "cointnya". Enemy
 * contacts cost blood. When blood drops below 1, a life is spent, SaveMe and mati are shown and
 * the swipe, keyboard and Accel components are disabled. With no life left, GameOver saves and
 * loads "menu". Pickups add points and coins, and passing point thresholds turns on the
 * rondomPoint and rondomTank objects.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class score : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Points live only in memory for this run; they reach PlayerPrefs only as a best score under
    /// "PointScore".
    /// </summary>
    private int skor = 0;
    private int nyawa = 0;
    /// <summary>
    /// Awake fills this from "bloodnya" before Start looks at it.
    /// </summary>
    private int blood;
    private int coint;
    public UnityEngine.UI.Text guBlood;
    public UnityEngine.UI.Text guCoint;
    public UnityEngine.UI.Text guDarah;
    public UnityEngine.GameObject col;
    public UnityEngine.UI.Text guSkor;
    public UnityEngine.GameObject SaveMe;
    public UnityEngine.Transform TempatCheckpoint;
    public UnityEngine.GameObject mati;
    public UnityEngine.GameObject suarakaki;
    public UnityEngine.GameObject rondomPoint1;
    public UnityEngine.GameObject rondomPoint2;
    public UnityEngine.GameObject rondomPoint3;
    public UnityEngine.GameObject rondomPoint4;
    public UnityEngine.GameObject rondomTank;
    /// <summary>
    /// Awake has already loaded blood, so these tests see the stored value. Values 0 and 3 or more
    /// are left as loaded.
    /// </summary>
    public virtual void Start()
    {
        guSkor.text = "0";
        // A negative stored blood is reset to 7 and saved.
        if ((blood < 0))
        {
            // The label shows the value before the change, but Update rewrites it from PlayerPrefs
            // on the next frame.
            guBlood.text = RuntimeServices.op_Addition(string.Empty, blood);
            blood = 7;
            UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
        }
        // Example: stored 1 becomes 3 and is saved. The next test then sees 3, so only one branch
        // runs.
        if ((blood == 1))
        {
            guBlood.text = RuntimeServices.op_Addition(string.Empty, blood);
            blood += 2;
            UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
        }
        // Example: stored 2 becomes 3 and is saved.
        if ((blood == 2))
        {
            guBlood.text = RuntimeServices.op_Addition(string.Empty, blood);
            blood++;
            UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
        }
    }
    /// <summary>
    /// Loads the three stored counters and shows them before the first frame; a missing key reads
    /// as 0.
    /// </summary>
    public virtual void Awake()
    {
        nyawa = UnityEngine.PlayerPrefs.GetInt("savemenya");
        guDarah.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("savemenya"));
        coint = UnityEngine.PlayerPrefs.GetInt("cointnya");
        guCoint.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("cointnya"));
        blood = UnityEngine.PlayerPrefs.GetInt("bloodnya");
        guBlood.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("bloodnya"));
    }
    /// <summary>
    /// PlayerPrefs is the source of truth here. Any change to nyawa, coint or blood that is not
    /// written with SetInt is replaced on the next frame.
    /// </summary>
    public virtual void Update()
    {
        nyawa = UnityEngine.PlayerPrefs.GetInt("savemenya");
        guDarah.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("savemenya"));
        coint = UnityEngine.PlayerPrefs.GetInt("cointnya");
        guCoint.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("cointnya"));
        blood = UnityEngine.PlayerPrefs.GetInt("bloodnya");
        guBlood.text = RuntimeServices.op_Addition(string.Empty, UnityEngine.PlayerPrefs.GetInt("bloodnya"));
        // Each threshold tests skor on its own, so their order does not matter. Nothing here turns
        // these objects off once skor has passed.
        if ((skor > 1000))
            rondomPoint1.SetActive(true);
        if ((skor > 5000))
            rondomPoint2.SetActive(true);
        if ((skor > 10000))
            rondomPoint3.SetActive(true);
        if ((skor > 25000))
            rondomPoint4.SetActive(true);
        if ((skor > 7000))
            rondomTank.SetActive(true);
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider col)
    {
        if ((col.gameObject.tag == "musuh"))
        {
            // Every enemy contact removes one blood and saves it at once.
            blood -= 1;
            guBlood.text = RuntimeServices.op_Addition(string.Empty, blood);
            UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
            // Example: blood 1 drops to 0. With nyawa 2, nyawa becomes 1 and blood 3, and both are
            // saved.
            if ((blood < 1))
            {
                if ((nyawa > 0))
                {
                    nyawa -= 1;
                    mati.SetActive(true);
                    UnityEngine.PlayerPrefs.SetInt("savemenya", nyawa);
                    blood += 3;
                    UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
                    // SaveMe and mati are shown, the footstep object is hidden and the three
                    // movement components are disabled, which halts the player.
                    SaveMe.SetActive(true);
                    suarakaki.SetActive(false);
                    ((swipe)GetComponent(typeof(swipe))).enabled = false;
                    ((keyboard)GetComponent(typeof(keyboard))).enabled = false;
                    ((Accel)GetComponent(typeof(Accel))).enabled = false;
                    // The best score is updated on every lost life, not only at GameOver.
                    if ((skor > UnityEngine.PlayerPrefs.GetInt("PointScore")))
                        UnityEngine.PlayerPrefs.SetInt("PointScore", skor);
                }
                // Only a hit with no life left to spend ends the game.
                else if ((nyawa < 1))
                    GameOver();
            }
        }
        // Pickups are not destroyed; their cointup component is enabled instead. Points and coins
        // per tag: Point 5/1, Point1 10/3, Point2 15/5, Point3 30/7, Point4 50/10. Coins are saved
        // at once, while skor reaches PointScore only on a death or GameOver.
        if ((col.tag == "Point"))
        {
            skor += 5;
            guSkor.text = RuntimeServices.op_Addition(string.Empty, skor);
            coint++;
            guCoint.text = RuntimeServices.op_Addition(string.Empty, coint);
            UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
            ((cointup)col.gameObject.GetComponent(typeof(cointup))).enabled = true;
        }
        if ((col.tag == "Point1"))
        {
            skor += 10;
            guSkor.text = RuntimeServices.op_Addition(string.Empty, skor);
            coint += 3;
            guCoint.text = RuntimeServices.op_Addition(string.Empty, coint);
            UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
            ((cointup)col.gameObject.GetComponent(typeof(cointup))).enabled = true;
        }
        if ((col.tag == "Point2"))
        {
            skor += 15;
            guSkor.text = RuntimeServices.op_Addition(string.Empty, skor);
            coint += 5;
            guCoint.text = RuntimeServices.op_Addition(string.Empty, coint);
            UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
            ((cointup)col.gameObject.GetComponent(typeof(cointup))).enabled = true;
        }
        if ((col.tag == "Point3"))
        {
            skor += 30;
            guSkor.text = RuntimeServices.op_Addition(string.Empty, skor);
            coint += 7;
            guCoint.text = RuntimeServices.op_Addition(string.Empty, coint);
            UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
            ((cointup)col.gameObject.GetComponent(typeof(cointup))).enabled = true;
        }
        if ((col.tag == "Point4"))
        {
            skor += 50;
            guSkor.text = RuntimeServices.op_Addition(string.Empty, skor);
            coint += 10;
            guCoint.text = RuntimeServices.op_Addition(string.Empty, coint);
            UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
            ((cointup)col.gameObject.GetComponent(typeof(cointup))).enabled = true;
        }
        // Unlike the numbered pickups, a "score" object gives one point and no coins, and it is
        // destroyed.
        if ((col.tag == "score"))
        {
            skor++;
            guSkor.text = RuntimeServices.op_Addition(string.Empty, skor);
            UnityEngine.Object.Destroy(col.gameObject);
        }
        // Adds one spare life and saves it at once.
        if ((col.tag == "saveme"))
        {
            nyawa++;
            guDarah.text = RuntimeServices.op_Addition(string.Empty, nyawa);
            ((cointup)col.gameObject.GetComponent(typeof(cointup))).enabled = true;
            UnityEngine.PlayerPrefs.SetInt("savemenya", nyawa);
        }
        // An instant hit: movement is disabled and the hitting object destroyed whatever nyawa is.
        if ((col.gameObject.tag == "musuhlangsung"))
        {
            ((swipe)GetComponent(typeof(swipe))).enabled = false;
            ((keyboard)GetComponent(typeof(keyboard))).enabled = false;
            ((Accel)GetComponent(typeof(Accel))).enabled = false;
            UnityEngine.Object.Destroy(col.gameObject);
            // With nyawa below 1 the next block is skipped, so only one of the two outcomes runs.
            if ((nyawa < 1))
                GameOver();
            if ((nyawa > 0))
            {
                nyawa -= 1;
                // Here blood is set to 0, while the "musuh" path refills it by 3.
                blood = 0;
                UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
                UnityEngine.PlayerPrefs.SetInt("savemenya", nyawa);
                SaveMe.SetActive(true);
                suarakaki.SetActive(false);
                mati.SetActive(true);
                guDarah.text = RuntimeServices.op_Addition(string.Empty, nyawa);
                if ((skor > UnityEngine.PlayerPrefs.GetInt("PointScore")))
                    UnityEngine.PlayerPrefs.SetInt("PointScore", skor);
            }
        }
    }
    /// <summary>
    /// The same "musuh" handling as in OnTriggerEnter, for solid collisions instead of trigger
    /// overlaps.
    /// </summary>
    public virtual void OnCollisionEnter(UnityEngine.Collision col)
    {
        if ((col.gameObject.tag == "musuh"))
        {
            blood -= 1;
            guBlood.text = RuntimeServices.op_Addition(string.Empty, blood);
            UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
            if ((blood < 1))
            {
                if ((nyawa > 0))
                {
                    nyawa -= 1;
                    mati.SetActive(true);
                    UnityEngine.PlayerPrefs.SetInt("savemenya", nyawa);
                    blood += 3;
                    UnityEngine.PlayerPrefs.SetInt("bloodnya", blood);
                    SaveMe.SetActive(true);
                    suarakaki.SetActive(false);
                    ((swipe)GetComponent(typeof(swipe))).enabled = false;
                    ((keyboard)GetComponent(typeof(keyboard))).enabled = false;
                    ((Accel)GetComponent(typeof(Accel))).enabled = false;
                    if ((skor > UnityEngine.PlayerPrefs.GetInt("PointScore")))
                        UnityEngine.PlayerPrefs.SetInt("PointScore", skor);
                }
                else if ((nyawa < 1))
                    GameOver();
            }
        }
    }
    /// <summary>
    /// Saves the best score if higher, along with lives and coins, then loads "menu". Blood is not
    /// written here.
    /// </summary>
    public virtual void GameOver()
    {
        if ((skor > UnityEngine.PlayerPrefs.GetInt("PointScore")))
            UnityEngine.PlayerPrefs.SetInt("PointScore", skor);
        UnityEngine.PlayerPrefs.SetInt("savemenya", nyawa);
        UnityEngine.PlayerPrefs.SetInt("cointnya", coint);
        UnityEngine.Application.LoadLevel("menu");
    }
    public virtual void Main()
    { }
}
