/*
 * Each test builds the objects a menu scene would wire, drives time with Host.Frame and button
 * presses with SendMessage, and then reads what the scripts left behind. That means Application's
 * loaded level, quit flag and opened address, PlayerPrefs, label texts and which objects are
 * active. HostTest's constructor resets the host and PlayerPrefs before every test, so each test
 * starts at time 0 with no level loaded. Frame lengths are fixed, so the 3 s waits fall on exact
 * frame counts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Splash, main menu, game-over screen, shop, pause and the run's intro.</summary>
public class MenuTests : HostTest
{
	[Fact]
	public void Splash_loads_main_after_three_seconds()
	{
		Add<splash>();
		// At 2.5 s there is still no level. The sixth frame reaches 3 s.
		Host.Frame(0.5f, 5);
		Assert.Null(Application.loadedLevelName);
		Host.Frame(0.5f);
		Assert.Equal("main", Application.loadedLevelName);
	}

	[Fact]
	public void Main_menu_buttons_load_levels_quit_and_open_the_web_page()
	{
		var menu = Add<MAIN>().gameObject;
		menu.AddComponent<ar>();
		// SendMessage runs the button method at once, so the level is checked without running a
		// frame.
		foreach (var (button, level) in new[] { ("kgame", "game"), ("khigh", "menu"), ("keshop", "shop") })
		{
			menu.SendMessage(button);
			Assert.Equal(level, Application.loadedLevelName);
		}
		menu.SendMessage("exit");
		menu.SendMessage("bralario");
		Assert.True(Application.quitRequested);
		Assert.Equal("http://www.gamestudio.example/", Application.openedURL);
	}

	[Fact]
	public void Game_over_screen_shows_best_score_and_its_buttons_load_levels()
	{
		PlayerPrefs.SetInt("PointScore", 120);
		var screen = Add<tampil>();
		screen.IniScore = Label();
		screen.gameObject.AddComponent<menutn>();
		Host.Frame(0.02f);
		Assert.Equal("120", screen.IniScore.text);
		screen.gameObject.SendMessage("playagain");
		Assert.Equal("game", Application.loadedLevelName);
		screen.gameObject.SendMessage("mainmenu");
		Assert.Equal("main", Application.loadedLevelName);
	}

	static shopinga BuyButton()
	{
		var b = Add<shopinga>();
		b.aktive = Obj();
		b.teuaktivw = Obj();
		return b;
	}

	[Fact]
	public void Shop_buys_two_of_each_for_100_coins()
	{
		// 350 coins minus three buys of 100 leave the 50 that jumlahskor shows.
		PlayerPrefs.SetInt("cointnya", 350);
		var s = WithClips(Add<shop>());
		s.gameObject.AddComponent<AudioSource>();
		s.jumlahskor = Label(); s.jumlahsavme = Label(); s.jumlahhider = Label(); s.jumlahlintar = Label();
		var button = BuyButton();
		Host.Frame(0.02f);
		Assert.True(button.aktive.activeSelf);
		foreach (var buy in new[] { "belisaveme", "belilintar", "belihider" })
		{
			s.gameObject.SendMessage(buy);
			Host.Frame(0.02f);
		}
		Assert.Equal(new[] { "50", "2", "2", "2" }, new[] { s.jumlahskor.text, s.jumlahsavme.text, s.jumlahlintar.text, s.jumlahhider.text });
		Assert.Equal(new[] { "bip@1", "bip@1", "bip@1" }, Played(s.gameObject));
		// Once coins drop below 100, the button swaps: aktive goes off and teuaktivw goes on.
		Assert.False(button.aktive.activeSelf);
		Assert.True(button.teuaktivw.activeSelf);
		Input.Press("escape");
		Host.Frame(0.02f);
		Assert.Equal("main", Application.loadedLevelName);
	}

	[Fact]
	public void Shop_button_shows_from_100_coins()
	{
		var button = BuyButton();
		// 99, then 100, then 99 again: the button shows from 100 coins inclusive and hides again
		// once the coins drop.
		foreach (var (coins, on) in new[] { (99, false), (100, true), (99, false) })
		{
			PlayerPrefs.SetInt("cointnya", coins);
			Host.Frame(0.02f);
			Assert.Equal(on, button.aktive.activeSelf);
			Assert.Equal(!on, button.teuaktivw.activeSelf);
		}
	}

	[Fact]
	public void Pause_stops_input_and_resume_shows_the_overlay_briefly()
	{
		var player = Player();
		var menu = Add<pause>().gameObject;
		var buttons = menu.AddComponent<pauseresume>();
		buttons.pauseilang = Obj(active: false);
		buttons.pauseilang.AddComponent<pauseilangok>().pauseilang = buttons.pauseilang;
		buttons.resumenya = Obj();
		buttons.exitnya = Obj();
		Input.Press("escape");
		Host.Frame(0.05f);
		Assert.DoesNotContain(true, Inputs(player));
		// Resume shows the pauseilang overlay, with the buttons hidden, for one 0.05 s frame. The
		// next frame hides the overlay again.
		menu.SendMessage("Resume");
		Host.Frame(0.05f);
		Assert.True(buttons.pauseilang.activeSelf);
		Assert.False(buttons.resumenya.activeSelf || buttons.exitnya.activeSelf);
		Host.Frame(0.05f);
		Assert.False(buttons.pauseilang.activeSelf);
		menu.SendMessage("Exit");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void Intro_turns_on_input_and_swaps_cameras_after_three_seconds()
	{
		var player = Player();
		var sound = player.AddComponent<Sound>();
		foreach (var script in InputScripts(player).Append(sound)) script.enabled = false;
		var intro = Add<memulai>();
		intro.Player = player;
		intro.camera1 = Obj();
		intro.camera2 = Obj(active: false);
		intro.JUMP = Obj(active: false);
		intro.eton = Obj(active: false);
		// At 2.5 s only the frame rate is set. At 3 s the input, sound, cameras, JUMP and eton
		// switch, and camera1 is destroyed.
		Host.Frame(0.5f, 5);
		Assert.Equal(60, Application.targetFrameRate);
		Assert.False(intro.JUMP.activeSelf || intro.camera2.activeSelf || player.GetComponent<keyboard>().enabled);
		Host.Frame(0.5f);
		Assert.DoesNotContain(false, Inputs(player));
		Assert.True(sound.enabled && intro.JUMP.activeSelf && intro.camera2.activeSelf && intro.eton.activeSelf);
		Assert.DoesNotContain(intro.camera1, Host.objects);
	}
}
