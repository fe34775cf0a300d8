using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share the engine's static state (PlayerPrefs, Time, Input, the scene).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays Unity's part for a test: a fresh scene and empty PlayerPrefs, and objects wired
/// as a scene wires them.</summary>
public abstract class HostTest
{
	protected HostTest()
	{
		Host.Reset();
		PlayerPrefs.DeleteAll();
	}

	protected static GameObject Obj(string tag = "Untagged", bool active = true)
	{
		var o = new GameObject(tag) { tag = tag };
		o.SetActive(active);
		return o;
	}

	protected static T Add<T>(string tag = "Untagged") where T : Component, new() { return Obj(tag).AddComponent<T>(); }

	protected static Text Label() { return Add<Text>(); }

	/// <summary>A collider of that tag, carrying cointup as the pickups do.</summary>
	protected static Collider Hit(string tag)
	{
		var c = Add<Collider>(tag);
		c.gameObject.AddComponent<cointup>().enabled = false;
		return c;
	}

	protected static Collision Crash(string tag) { return new Collision { gameObject = Obj(tag) }; }

	/// <summary>Gives each public AudioClip field of the script a clip of the field's name.</summary>
	protected static T WithClips<T>(T script)
	{
		foreach (var f in typeof(T).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
			f.SetValue(script, new AudioClip { name = f.Name });
		return script;
	}

	protected static string[] Played(GameObject o)
	{
		return o.GetComponent<AudioSource>().played.Select(p => p.clip.name + "@" + p.volume).ToArray();
	}

	/// <summary>The player as the game scene builds it: body, sound, collider and the input scripts.</summary>
	protected static GameObject Player()
	{
		var p = Obj("Player");
		p.AddComponent<Rigidbody>();
		p.AddComponent<AudioSource>();
		p.AddComponent<Collider>();
		WithClips(p.AddComponent<swipe>());
		p.AddComponent<keyboard>();
		p.AddComponent<Accel>();
		return p;
	}

	protected static Behaviour[] InputScripts(GameObject p)
	{
		return new Behaviour[] { p.GetComponent<swipe>(), p.GetComponent<keyboard>(), p.GetComponent<Accel>() };
	}

	/// <summary>Whether swipe, keyboard and Accel are on.</summary>
	protected static bool[] Inputs(GameObject p) { return InputScripts(p).Select(b => b.enabled).ToArray(); }

	protected static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}
}
