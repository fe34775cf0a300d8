/*
 * The tests give the player the score script and its HUD through Scorer, then feed hits as a scene
 * would, by SendMessage. A hit is either OnTriggerEnter with a tagged collider or OnCollisionEnter
 * with a tagged Collision. Results are read from the labels (guSkor score, guCoint coins, guBlood
 * health, guDarah lives) and from PlayerPrefs (cointnya coins, savemenya lives, bloodnya health,
 * PointScore best score). They are also read from which objects are active and from the loaded
 * level. Values put into PlayerPrefs before Scorer are in place for the score script's first
 * frame.
 */
using UnityEngine;
using Xunit;

/// <summary>Score, pickups, damage, revive and game over, and the rules they rest on.</summary>
public class ScoreTests : HostTest
{
	/// <summary>The player with score and the HUD and objects that the scene hands it.</summary>
	static score Scorer()
	{
		var s = Player().AddComponent<score>();
		s.guBlood = Label(); s.guCoint = Label(); s.guDarah = Label(); s.guSkor = Label();
		s.SaveMe = Obj(active: false); s.mati = Obj(active: false); s.suarakaki = Obj();
		s.rondomPoint1 = Obj(active: false); s.rondomPoint2 = Obj(active: false); s.rondomPoint3 = Obj(active: false);
		s.rondomPoint4 = Obj(active: false); s.rondomTank = Obj(active: false);
		// One frame, so that score starts and reads the stored values before any hit.
		Host.Frame(0.02f);
		return s;
	}

	static void Touch(score s, string tag) { s.gameObject.SendMessage("OnTriggerEnter", Hit(tag)); }

	static bool[] Spawners(score s)
	{
		return new[] { s.rondomPoint1.activeSelf, s.rondomPoint2.activeSelf, s.rondomTank.activeSelf, s.rondomPoint3.activeSelf, s.rondomPoint4.activeSelf };
	}

	[Fact]
	public void Pickups_count_score_coins_and_lives_and_switch_spawners_on()
	{
		var s = Scorer();
		var coin = Hit("Point");
		s.gameObject.SendMessage("OnTriggerEnter", coin);
		var marker = Hit("score");
		s.gameObject.SendMessage("OnTriggerEnter", marker);
		foreach (var tag in new[] { "Point4", "saveme" }) Touch(s, tag);
		Host.Frame(0.02f);
		Assert.Equal(new[] { "56", "11", "1" }, new[] { s.guSkor.text, s.guCoint.text, s.guDarah.text });
		Assert.Equal(11, PlayerPrefs.GetInt("cointnya"));
		Assert.Equal(1, PlayerPrefs.GetInt("savemenya"));
		// The pickup switches the coin's cointup on, while the score marker is destroyed.
		Assert.True(coin.gameObject.GetComponent<cointup>().enabled);
		Assert.DoesNotContain(marker.gameObject, Host.objects);
		Assert.Equal(new[] { false, false, false, false, false }, Spawners(s));
		// 20 Point4 pickups in all switch on only rondomPoint1; 500 in all switch on every
		// spawner.
		for (int n = 0; n < 19; n++) Touch(s, "Point4");
		Host.Frame(0.02f);
		Assert.Equal(new[] { true, false, false, false, false }, Spawners(s));
		for (int n = 0; n < 480; n++) Touch(s, "Point4");
		Host.Frame(0.02f);
		Assert.Equal(new[] { true, true, true, true, true }, Spawners(s));
	}

	[Fact]
	public void Hits_open_the_revive_screen_then_end_the_game_and_the_countdown_opens_the_menu()
	{
		PlayerPrefs.SetInt("bloodnya", 3);
		PlayerPrefs.SetInt("savemenya", 2);
		// Health 3 and two lives are stored. Two enemy hits leave "1", and the third opens the
		// revive screen instead of ending the game. That hit uses a life (2 to 1) and stores a
		// best score of 5, while stored health stays 3.
		var s = Scorer();
		Touch(s, "Point");
		Touch(s, "musuh");
		Touch(s, "musuh");
		Host.Frame(0.02f);
		Assert.Equal("1", s.guBlood.text);
		Assert.False(s.mati.activeSelf);
		Touch(s, "musuh");
		Assert.True(s.mati.activeSelf && s.SaveMe.activeSelf);
		Assert.False(s.suarakaki.activeSelf);
		Assert.DoesNotContain(true, Inputs(s.gameObject));
		Assert.Equal(1, PlayerPrefs.GetInt("savemenya"));
		Assert.Equal(5, PlayerPrefs.GetInt("PointScore"));
		Assert.Null(Application.loadedLevelName);
		Assert.Equal(3, PlayerPrefs.GetInt("bloodnya"));
		Host.Frame(0.02f);
		// Three crashes per pass. The first pass uses the last life and keeps health 3 with no
		// level loaded. The second ends the game, loading menu with health 0.
		foreach (var (level, health) in new[] { ((string)null, 3), ("menu", 0) })
		{
			for (int n = 0; n < 3; n++) s.gameObject.SendMessage("OnCollisionEnter", Crash("musuh"));
			Assert.Equal(0, PlayerPrefs.GetInt("savemenya"));
			Assert.Equal(level, Application.loadedLevelName);
			Assert.Equal(health, PlayerPrefs.GetInt("bloodnya"));
		}

		Application.loadedLevelName = null;
		var countdown = Add<savemegagal>();
		countdown.a4 = Obj(); countdown.a5 = Obj(); countdown.a6 = Obj();
		var hide = countdown.gameObject.AddComponent<chekCSoff>();
		hide.saveme = Obj(); hide.checkpointCS = Obj();
		// 0.5 s after the countdown starts, saveme hides and a6 shows. By 3 s everything is off,
		// and at 4 s the menu loads.
		Host.Frame(0.5f);
		Assert.False(hide.saveme.activeSelf);
		Assert.True(hide.checkpointCS.activeSelf && countdown.a6.activeSelf);
		Host.Frame(0.5f, 5);
		Assert.False(hide.checkpointCS.activeSelf || countdown.a6.activeSelf || countdown.a5.activeSelf || countdown.a4.activeSelf);
		Assert.Null(Application.loadedLevelName);
		Host.Frame(0.5f, 2);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("musuh", 0, 0, "menu", false, true, -1)]        // last health, no life: game over
	[InlineData("musuh", 1, 0, null, true, false, 2)]           // last life: revive, health up by 3
	[InlineData("musuhlangsung", 1, 4, null, true, false, 0)]   // instant hit with a life: revive at 0 health
	[InlineData("musuhlangsung", 0, 4, "menu", false, false, 4)] // instant hit, no life: game over
	public void Hit_rules(string tag, int lives, int stored, string level, bool revive, bool inputOn, int health)
	{
		PlayerPrefs.SetInt("bloodnya", stored);
		PlayerPrefs.SetInt("savemenya", lives);
		var s = Scorer();
		var enemy = Hit(tag);
		s.gameObject.SendMessage("OnTriggerEnter", enemy);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(revive, s.mati.activeSelf);
		Assert.Equal(inputOn, Inputs(s.gameObject)[1]);
		Assert.Equal(health, PlayerPrefs.GetInt("bloodnya"));
		// Every case ends with 0 lives stored, whether a life was used or none was left.
		Assert.Equal(0, PlayerPrefs.GetInt("savemenya"));
		// Only the instant enemy, tagged musuhlangsung, is destroyed by the hit.
		Assert.Equal(tag == "musuhlangsung", !Host.objects.Contains(enemy.gameObject));
	}

	[Theory]
	[InlineData(-2, 7)]
	[InlineData(1, 3)]
	[InlineData(2, 3)]
	[InlineData(4, 4)]
	public void Stored_health_below_0_becomes_7_and_1_or_2_becomes_3(int stored, int health)
	{
		PlayerPrefs.SetInt("bloodnya", stored);
		var s = Scorer();
		Assert.Equal(health.ToString(), s.guBlood.text);
	}

	[Fact]
	public void Checkpoint_respawns_the_player_with_3_health_and_input_on()
	{
		var player = Player();
		foreach (var b in InputScripts(player)) b.enabled = false;
		var place = Obj().transform;
		// A place at (1, 2, 3), turned 90° about y. The player must take its position and exactly
		// its rotation, compared field by field.
		place.position = new Vector3(1, 2, 3);
		place.rotation = Quaternion.Euler(0, 90, 0);
		var revive = Add<i>();
		revive.player = player; revive.TempatCheckpoint = place; revive.guBlood = Label();
		revive.checkpointCS = Obj(active: false); revive.mati = Obj(); revive.suarakaki = Obj(active: false);
		revive.gameObject.SendMessage("checkpoint");
		Near(place.position, player.transform.position);
		Assert.Equal(place.rotation, player.transform.rotation);
		Assert.DoesNotContain(false, Inputs(player));
		Assert.Equal("3", revive.guBlood.text);
		Assert.Equal(3, PlayerPrefs.GetInt("bloodnya"));
		Assert.True(revive.checkpointCS.activeSelf && revive.suarakaki.activeSelf);
		Assert.False(revive.mati.activeSelf);
	}
}
