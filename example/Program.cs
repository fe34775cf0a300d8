// Plays Unity's part for the game scene: builds its objects with the real scripts of src/ through
// the stand-in in stubs/, runs frames and input as a player would, and prints what the scripts did.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// The player object: Enter sends it trigger messages, and Step reads its position, velocity
	/// and played clips.
	/// </summary>
	static GameObject player;
	static score hud;
	static GameObject[] switched;
	/// <summary>
	/// How many of the player's played clips have already been printed, so that each Step prints
	/// only the clips from its own action.
	/// </summary>
	static int heard;

	/// <summary>
	/// Creates an object that is switched off. Host.Frame runs scripts only on active objects, so
	/// the scripts on this object wait until a script activates it.
	/// </summary>
	static GameObject Off(string name)
	{
		var o = new GameObject(name);
		o.SetActive(false);
		return o;
	}

	static Text Label() { return new GameObject("label").AddComponent<Text>(); }

	static AudioClip Clip(string name) { return new AudioClip { name = name }; }

	static void Main()
	{
		player = new GameObject("Player") { tag = "Player" };
		player.AddComponent<AudioSource>();
		player.AddComponent<Rigidbody>();
		player.AddComponent<Collider>();
		hud = player.AddComponent<score>();
		var sound = player.AddComponent<Sound>();
		sound.point = Clip("point"); sound.jump = Clip("jump"); sound.hit = Clip("hit");
		sound.saveme = Clip("saveme"); sound.kaki = Clip("kaki"); sound.jeritan = Clip("jeritan");
		var touch = player.AddComponent<swipe>();
		touch.jump = sound.jump;
		// Input and sound wait for the intro to switch them on.
		foreach (var script in new Behaviour[] { sound, touch, player.AddComponent<keyboard>(), player.AddComponent<Accel>() })
			script.enabled = false;
		hud.guSkor = Label(); hud.guCoint = Label(); hud.guBlood = Label(); hud.guDarah = Label();
		// suarakaki starts active and the other HUD objects start off, as the tests' Scorer also
		// builds them.
		hud.SaveMe = Off("SaveMe"); hud.mati = Off("mati"); hud.suarakaki = new GameObject("suarakaki");
		hud.rondomPoint1 = Off("rondomPoint1"); hud.rondomPoint2 = Off("rondomPoint2"); hud.rondomPoint3 = Off("rondomPoint3");
		hud.rondomPoint4 = Off("rondomPoint4"); hud.rondomTank = Off("rondomTank");
		var intro = new GameObject("intro").AddComponent<memulai>();
		intro.Player = player;
		intro.camera1 = new GameObject("camera1");
		intro.camera2 = Off("camera2"); intro.JUMP = Off("JUMP"); intro.eton = Off("eton");
		switched = new[] { hud.SaveMe, hud.mati, hud.suarakaki, hud.rondomPoint1, hud.rondomPoint2, hud.rondomPoint3,
			hud.rondomPoint4, hud.rondomTank, intro.camera1, intro.camera2, intro.JUMP, intro.eton };

		// Six frames of 0.5 s make up the 3 s after which the intro turns input and sound on.
		// MenuTests shows that five frames are not enough.
		Step("intro, 3 s", () => Host.Frame(0.5f, 6));
		// A pressed key lasts only for the next frame, because Host.Frame clears pressed keys at
		// the end of each frame.
		Step("Space", () => { Input.Press("space"); Host.Frame(0.1f); });
		// Held keys last until they are cleared, so clearing them after five 0.1 s frames limits
		// the move to 0.5 s.
		Step("left arrow held 0.5 s", () => { Input.held.Add("left"); Host.Frame(0.1f, 5); Input.held.Clear(); });
		Step("left swipe", () =>
		{
			// Each phase needs its own frame, because Host.Frame empties Input.touches after every
			// frame. Going from 300 to 150 is a 150-pixel swipe to the left.
			foreach (var (phase, x) in new[] { (TouchPhase.Began, 300f), (TouchPhase.Moved, 150f), (TouchPhase.Ended, 150f) })
			{
				Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, 200) } };
				Host.Frame(0.1f);
			}
		});
		// With Accel's speed of 10, a 0.4 tilt over five 0.1 s frames moves the player 0.4 × 10 ×
		// 0.1 × 5 = 2 units along its own x axis.
		Step("tilt right 0.5 s", () => { Input.acceleration = new Vector3(0.4f, 0, 0); Host.Frame(0.1f, 5); Input.acceleration = Vector3.zero; });
		foreach (var tag in new[] { "Point", "Point4", "saveme", "saveme" })
			Step("pickup " + tag, () => Enter(tag));
		// Stops at the hit that shows the revive screen (mati). Ten is only an upper bound on the
		// number of hits.
		Step("musuh hits until the revive screen opens", () => { for (int n = 0; n < 10 && !hud.mati.activeSelf; n++) Enter("musuh"); });
		// loadedLevelName stays null until a script loads a level, so this loop ends at the hit
		// that ends the game.
		Step("musuh hits until the game ends", () => { for (int n = 0; n < 10 && Application.loadedLevelName == null; n++) Enter("musuh"); });
	}

	/// <summary>An object of that tag enters the player's trigger, then a frame runs.</summary>
	static void Enter(string tag)
	{
		var o = new GameObject(tag) { tag = tag };
		o.AddComponent<cointup>().enabled = false;
		// Calls OnTriggerEnter at once on each script of the player, with this collider as the
		// argument. The frame that follows lets Update show the result.
		player.SendMessage("OnTriggerEnter", o.AddComponent<Collider>());
		Host.Frame(0.1f);
	}

	static void Step(string what, Action act)
	{
		act();
		var played = player.GetComponent<AudioSource>().played;
		Console.WriteLine("== " + what);
		Console.WriteLine("player at " + player.transform.position + ", velocity " + player.GetComponent<Rigidbody>().velocity);
		Console.WriteLine("texts: score " + hud.guSkor.text + ", coins " + hud.guCoint.text + ", health " + hud.guBlood.text + ", lives " + hud.guDarah.text);
		Console.WriteLine("prefs: " + string.Join(", ", new[] { "cointnya", "savemenya", "bloodnya", "PointScore" }.Select(k => k + " " + PlayerPrefs.GetInt(k))));
		// Destroy takes an object out of Host.objects but leaves activeSelf true, so the Contains
		// check leaves destroyed objects out.
		Console.WriteLine("active: " + string.Join(", ", switched.Where(o => o.activeSelf && Host.objects.Contains(o)).Select(o => o.name)));
		Console.WriteLine("clips played: " + string.Join(", ", played.Skip(heard).Select(p => p.clip.name + " at " + p.volume)));
		Console.WriteLine("level loaded: " + (Application.loadedLevelName ?? "none"));
		// This must come after the printing, or this step's clips would be skipped.
		heard = played.Count;
	}
}
