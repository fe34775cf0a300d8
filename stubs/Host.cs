// Plain stand-in for the host side of the Unity engine: not Unity. It keeps the scene's objects,
// runs frames (Awake, Start, Update, coroutines) and resets the engine's state between runs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
		}

		/// <summary>Runs count frames of deltaTime seconds: Awake then Start once to new scripts on
		/// active objects, Update to enabled ones, then the time moves on and each coroutine whose
		/// wait has passed resumes. A pressed key and the touches count for one frame.</summary>
		public static void Frame(float deltaTime, int count = 1)
		{
			for (int n = 0; n < count; n++)
			{
				Time.deltaTime = deltaTime;
				var scripts = objects.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
				foreach (var s in scripts.Where(s => !s.awoken)) { s.awoken = true; Call(s, "Awake"); }
				foreach (var s in scripts.Where(s => s.enabled && !s.started)) { s.started = true; Call(s, "Start"); }
				foreach (var s in scripts) if (s.enabled && s.started && s.gameObject.active && !s.gameObject.destroyed) Call(s, "Update");
				Time.time += deltaTime;
				foreach (var r in routines.ToList()) if (r.resumeAt <= Time.time + 0.0001f) Step(r);
				Input.pressed.Clear();
				Input.touches = new Touch[0];
			}
		}

		/// <summary>Calls the script's method of that name and argument count, if it has one; an
		/// IEnumerator that it returns runs as a coroutine.</summary>
		internal static void Call(MonoBehaviour s, string method, params object[] args)
		{
			var m = s.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
			if (m != null && m.Invoke(s, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator e) s.StartCoroutine(e);
		}

		/// <summary>Runs a coroutine up to its first yield; it stops with its object.</summary>
		internal static void Run(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
		}

		static void Step(Routine r)
		{
			if (!r.owner.gameObject.active || r.owner.gameObject.destroyed || !r.body.MoveNext()) { routines.Remove(r); return; }
			r.resumeAt = Time.time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
		}

		/// <summary>Empties the scene and puts time, input and the platform back as at launch.</summary>
		public static void Reset()
		{
			objects.Clear();
			routines.Clear();
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			Input.pressed.Clear();
			Input.held.Clear();
			Input.touches = new Touch[0];
			Input.acceleration = Vector3.zero;
			Application.loadedLevelName = Application.openedURL = null;
			Application.quitRequested = false;
			Application.targetFrameRate = -1;
			RenderSettings.skybox = null;
		}
	}
}
