/*
 * Tests that drive game components through a simulated host: each test builds objects with the
 * base-class helpers, sets any saved values first, then steps time with Host.Frame (frame length,
 * optionally a count) or sends Unity callback names with SendMessage. Results are read back from
 * PlayerPrefs, Host.objects, transforms, label text and the per-object list of played clips. Saved
 * counts and scores must be written before the component that reads them is added, so that its
 * first frame sees them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Skills, enemies, obstacles, brick mode, sounds and the look and HUD helpers.</summary>
public class WorldTests : HostTest
{
	/// <summary>
	/// Builds a jurus with both count labels and both buttons assigned; callers set "jurusnya" and
	/// "lintarnya" before calling it.
	/// </summary>
	static jurus Skills()
	{
		var j = Add<jurus>();
		j.guJURUS = Label(); j.guLintar = Label(); j.tomboljurus = Obj(); j.tombollnt = Obj();
		return j;
	}

	[Fact]
	public void Skills_hide_the_player_and_strike_enemies()
	{
		PlayerPrefs.SetInt("jurusnya", 1);
		PlayerPrefs.SetInt("lintarnya", 1);
		var j = Skills();
		var player = Obj("Player");
		var hider = Add<jurusmenghilang>();
		hider.player = player;
		var strike = Add<t>();
		strike.lintarobj = Obj(active: false);
		strike.lintarobj.AddComponent<lintar>();
		// One half-second frame is enough for the labels to show the stored counts and for both
		// buttons to be shown.
		Host.Frame(0.5f);
		Assert.Equal(new[] { "1", "1" }, new[] { j.guJURUS.text, j.guLintar.text });
		Assert.True(j.tomboljurus.activeSelf && j.tombollnt.activeSelf);

		hider.gameObject.SendMessage("kucing");
		strike.gameObject.SendMessage("lintarjurus");
		// Only the musuh-tagged collider is passed to the lintar object, and it is expected to be
		// removed from Host.objects at once.
		var enemy = Hit("musuh");
		strike.lintarobj.SendMessage("OnTriggerEnter", enemy);
		Assert.DoesNotContain(enemy.gameObject, Host.objects);
		Host.Frame(0.5f);
		// Using each skill once takes both counts from 1 to 0, which hides the buttons, the strike
		// object and the player.
		Assert.Equal(new[] { "0", "0" }, new[] { j.guJURUS.text, j.guLintar.text });
		Assert.False(j.tomboljurus.activeSelf || j.tombollnt.activeSelf || strike.lintarobj.activeSelf || player.activeSelf);
		// Three more half-second frames bring the clock to 2 s after the hide, by which point the
		// player is shown again.
		Host.Frame(0.5f, 3);
		Assert.True(player.activeSelf);
	}

	/// <summary>
	/// A stored -3 becomes 0 with the buttons hidden; a stored 1000 becomes 999 with the buttons
	/// shown.
	/// </summary>
	[Theory]
	[InlineData(-3, 0, false)]
	[InlineData(1000, 999, true)]
	public void Skill_counts_stay_within_0_and_999(int stored, int kept, bool buttons)
	{
		PlayerPrefs.SetInt("jurusnya", stored);
		PlayerPrefs.SetInt("lintarnya", stored);
		var j = Skills();
		Host.Frame(0.02f);
		Assert.Equal(new[] { kept, kept }, new[] { PlayerPrefs.GetInt("jurusnya"), PlayerPrefs.GetInt("lintarnya") });
		Assert.Equal(new[] { buttons, buttons }, new[] { j.tomboljurus.activeSelf, j.tombollnt.activeSelf });
	}

	[Fact]
	public void Enemies_chase_spawners_spawn_and_a_hit_stops_them()
	{
		var target = Obj("Player").transform;
		target.position = new Vector3(5, 0, 0);
		var chaser = Add<tabrak>();
		chaser.target = target;
		var other = Add<Start>();
		other.target = target;
		var spawner = Add<Rondomly>("barang");
		spawner.block = Obj("blok");
		spawner.node1 = Obj().transform;
		spawner.node1.position = new Vector3(1, 2, 3);
		var timed = Add<clonewaktu>();
		timed.rondomjek1 = Obj(active: false);
		Host.Frame(0.5f);
		// With the target at x = 5, a yaw of 90 degrees faces +x, and after one 0.5 s frame each
		// chaser has reached x = 0.5.
		foreach (var c in new Component[] { chaser, other })
		{
			Near(new Vector3(0, 90, 0), c.transform.eulerAngles);
			Near(new Vector3(0.5f, 0, 0), c.transform.position);
		}
		Host.Frame(0.5f, 3);
		// By 2 s in total exactly two clones exist, both tagged blok, and the first sits at
		// node1's position.
		var clones = Host.objects.Where(o => o.name == "blok(Clone)").ToList();
		Assert.Equal(2, clones.Count);
		Assert.All(clones, o => Assert.Equal("blok", o.tag));
		Near(new Vector3(1, 2, 3), clones[0].transform.position);

		// A musuh collision on a stop component disables the spawner.
		Add<stop>().gameObject.SendMessage("OnCollisionEnter", Crash("musuh"));
		Assert.False(spawner.enabled);

		// Time stands at 2 s here; 175 more frames bring it to 89.5 s with the object still
		// hidden, the next frame reaches 90 s and shows it, and by 100 s it is hidden again.
		Host.Frame(0.5f, 175);
		Assert.False(timed.rondomjek1.activeSelf);
		Host.Frame(0.5f);
		Assert.True(timed.rondomjek1.activeSelf);
		Host.Frame(0.5f, 20);
		Assert.False(timed.rondomjek1.activeSelf);
	}

	[Fact]
	public void Zones_push_the_player_with_input_off_teleport_it_and_remove_tools()
	{
		var player = Player();
		var collider = player.GetComponent<Collider>();
		var back = Add<belakang>();
		back.player = player;
		var side = Add<kanan>();
		side.player = player;
		var top = Add<atasmati>();
		top.Player = player;
		// The three zones together leave the velocity at (-5, -30, 5) with every input off; two
		// half-second frames turn all inputs back on.
		foreach (var zone in new Component[] { back, side, top })
			zone.gameObject.SendMessage("OnTriggerEnter", collider);
		Near(new Vector3(-5, -30, 5), player.GetComponent<Rigidbody>().velocity);
		Assert.DoesNotContain(true, Inputs(player));
		Host.Frame(0.5f, 2);
		Assert.DoesNotContain(false, Inputs(player));

		var teleport = Add<sung>();
		teleport.player = player;
		teleport.TempatCheckpoint = Obj().transform;
		teleport.TempatCheckpoint.position = new Vector3(0, 1, 7);
		teleport.gameObject.SendMessage("OnTriggerEnter", collider);
		Near(new Vector3(0, 1, 7), player.transform.position);

		var tool = Hit("Alat");
		Add<alathilang>().gameObject.SendMessage("OnTriggerEnter", tool);
		Assert.DoesNotContain(tool.gameObject, Host.objects);
	}

	[Fact]
	public void Brick_mode_counts_points_and_saves_the_best_on_Batu()
	{
		// A stored best of 1 is lower than the 2 points scored below, so touching Batu overwrites
		// it with 2 and loads the menu level.
		PlayerPrefs.SetInt("brickScore", 1);
		var s = Add<Skor>();
		s.guiScore = Add<GUIText>();
		Host.Frame(0.02f);
		Assert.Equal("0", s.guiScore.text);
		var point = Hit("point");
		s.gameObject.SendMessage("OnTriggerEnter", point);
		s.gameObject.SendMessage("OnTriggerEnter", Hit("point"));
		Assert.Equal("2", s.guiScore.text);
		Assert.DoesNotContain(point.gameObject, Host.objects);
		s.gameObject.SendMessage("OnTriggerEnter", Hit("Batu"));
		Assert.Equal(2, PlayerPrefs.GetInt("brickScore"));
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void Sounds_play_their_clips_and_footsteps_mute_on_space()
	{
		var player = Obj("Player");
		player.AddComponent<AudioSource>();
		WithClips(player.AddComponent<Sound>());
		var wall = WithClips(Add<suaratabrak>());
		wall.gameObject.AddComponent<AudioSource>();
		var scream = WithClips(Add<bayar>());
		scream.gameObject.AddComponent<AudioSource>();
		var steps = Add<AudioSource>();
		steps.gameObject.AddComponent<Suarakaki>();
		// Each expected entry pairs a clip name with the number after @, in the order of the
		// messages below, followed by the jump clip from the space press.
		player.SendMessage("OnTriggerEnter", Hit("Point3"));
		player.SendMessage("OnTriggerEnter", Hit("saveme"));
		player.SendMessage("OnCollisionEnter", Crash("musuh"));
		wall.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = player });
		Input.Press("space");
		Host.Frame(0.25f);
		// On the first frame the scream component has played nothing and the footstep source is
		// off while space is held; after one more frame the scream has played and the footsteps
		// are on again.
		Assert.Equal(new[] { "point@0.2", "saveme@0.5", "hit@0.2", "jeritan@0.1", "jump@0.2" }, Played(player));
		Assert.Equal(new[] { "tabrak@1" }, Played(wall.gameObject));
		Assert.Empty(Played(scream.gameObject));
		Assert.False(steps.enabled);
		Host.Frame(0.25f);
		Assert.Equal(new[] { "jeritan@1" }, Played(scream.gameObject));
		Assert.True(steps.enabled);
	}

	[Fact]
	public void Crash_sound_plays_when_musuh_or_the_player_enters_the_trigger()
	{
		var wall = WithClips(Add<suaratabrak>());
		wall.gameObject.AddComponent<AudioSource>();
		// Point is not one of the tags that trigger the sound, so only two plays are recorded.
		foreach (var tag in new[] { "musuh", "Player", "Point" })
			wall.gameObject.SendMessage("OnTriggerEnter", Hit(tag));
		Assert.Equal(new[] { "tabrak@1", "tabrak@1" }, Played(wall.gameObject));
	}

	[Fact]
	public void Helpers_turn_move_lock_and_scale_by_frame_time()
	{
		// At 1600 by 1200 the GUI matrix asserted below scales x and y by 2 and leaves z at 1.
		Screen.width = 1600;
		Screen.height = 1200;
		var spin = Add<rotasi>();
		var coin = Add<coinputer>();
		var rise = Add<cointup>();
		var side = Add<musuhsisi>();
		var camera = Add<Camera>("MainCamera");
		camera.transform.position = new Vector3(1, 9, 3);
		Add<camfollo>();
		var locked = Add<@lock>();
		locked.transform.position = new Vector3(9, 1, 0);
		locked.transform.rotation = Quaternion.Euler(10, 20, 30);
		var night = Add<skyboxMalam>();
		night.mat1 = new Material();
		var run = Add<Animation>();
		run.gameObject.AddComponent<speedanim>();
		var screen = Add<screent>();
		var fps = Add<FramesPerSecond>();
		fps.FPS = Label();
		// Two 0.5 s frames make 1 s, so the spin reaches 30 degrees, the coin 15 degrees around z,
		// and the FPS label reads 1 / 0.5 = 2.00.
		Host.Frame(0.5f, 2);
		Near(new Vector3(0, 30, 0), spin.transform.eulerAngles);
		Near(new Vector3(0, 0, 15), coin.transform.eulerAngles);
		Near(new Vector3(0, 30, 0), rise.transform.position);
		Near(new Vector3(0, 15, 15), side.transform.position);
		Near(new Vector3(1, 2.77f, 3), camera.transform.position);
		Near(new Vector3(4, 1, 20.28f), locked.transform.position);
		Assert.Equal(Quaternion.identity, locked.transform.rotation);
		Assert.Same(night.mat1, RenderSettings.skybox);
		Assert.Equal(1.5f, run["lari"].speed);
		Assert.Equal(new[] { 2f, 2f, 1f }, new[] { screen.GetGUIMatrix()[0, 0], screen.GetGUIMatrix()[1, 1], screen.GetGUIMatrix()[2, 2] });
		Assert.Equal("2.00", fps.FPS.text);
	}
}
