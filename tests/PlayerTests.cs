/*
 * The tests read the player's Rigidbody velocity and Transform position after frames of fixed
 * length. AddForce divides by a mass of 1, so the velocity is the plain sum of the impulses.
 * Player() leaves swipe, keyboard and Accel all enabled, so any of them may act in a frame.
 */
using UnityEngine;
using Xunit;

/// <summary>The player's input by keyboard, swipe, tilt and the jump buttons.</summary>
public class PlayerTests : HostTest
{
	/// <summary>A touch from one point to another, a frame for each phase.</summary>
	static void Swipe(float x0, float y0, float x1, float y1)
	{
		// One frame per phase, because Host.Frame empties the touches after each frame.
		foreach (var (phase, x, y) in new[] { (TouchPhase.Began, x0, y0), (TouchPhase.Moved, x1, y1), (TouchPhase.Ended, x1, y1) })
		{
			Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, y) } };
			Host.Frame(0.02f);
		}
	}

	[Fact]
	public void Space_swipes_and_jump_buttons_push_the_player()
	{
		var player = Player();
		var body = player.GetComponent<Rigidbody>();
		Input.Press("space");
		Host.Frame(0.5f);
		Near(new Vector3(0, 1, 0), body.velocity);
		Host.Frame(0.5f);
		// The next frame, with no key pressed, turns y to −1. The 100-pixel left swipe then adds
		// −5 on x.
		Near(new Vector3(0, -1, 0), body.velocity);
		Swipe(300, 100, 200, 100);
		Near(new Vector3(-5, -1, 0), body.velocity);

		var button = WithClips(Add<jumpbutton>());
		button.player = player;
		// The button adds 1 on y, taking it from −1 to 0, and plays jump on the player's source at
		// a volume of 0.2.
		button.gameObject.SendMessage("apa");
		Near(new Vector3(-5, 0, 0), body.velocity);
		Assert.Equal(new[] { "jump@0.2" }, Played(player));

		var hop = WithClips(Add<jlenk>());
		hop.gameObject.AddComponent<AudioSource>();
		var hopBody = hop.gameObject.AddComponent<Rigidbody>();
		Host.Frame(0.02f, 5);
		Near(new Vector3(0, 1, 0), hopBody.velocity);
		Assert.Equal(new[] { "jump@1" }, Played(hop.gameObject));
	}

	[Theory]
	[InlineData(220, 300, 0, 0)]   // exactly 80 pixels left: no move
	[InlineData(381, 300, 5, 0)]   // 81 right
	[InlineData(300, 381, 0, 1)]   // 81 up: a jump
	[InlineData(200, 400, -5, 0)]  // left and up: sideways is tested first
	[InlineData(300, 200, 0, 0)]   // down: nothing
	public void Swipe_acts_past_80_pixels_sideways_before_up(float x1, float y1, float vx, float vy)
	{
		var body = Player().GetComponent<Rigidbody>();
		Swipe(300, 300, x1, y1);
		Near(new Vector3(vx, vy, 0), body.velocity);
	}

	[Fact]
	public void Tilt_moves_the_player_the_way_the_phone_leans()
	{
		var player = Player();
		// 0.5 × speed 10 × 0.1 s = 0.5. Then −0.5 × 10 × 0.2 s = −1, which takes x from 0.5 to
		// −0.5.
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Host.Frame(0.1f);
		Assert.Equal(0.5f, player.transform.position.x, 3);
		Input.acceleration = new Vector3(-0.5f, 0, 0);
		Host.Frame(0.2f);
		Assert.Equal(-0.5f, player.transform.position.x, 3);
	}

	[Fact]
	public void Left_arrow_moves_left_and_right_arrow_right()
	{
		var player = Player();
		// −0.2 in 0.1 s is 2 units a second. Holding right then moves 0.4 in 0.2 s, from −0.2 to
		// 0.2.
		Input.held.Add("left");
		Host.Frame(0.1f);
		Assert.Equal(-0.2f, player.transform.position.x, 3);
		Input.held.Clear();
		Input.held.Add("right");
		Host.Frame(0.2f);
		Assert.Equal(0.2f, player.transform.position.x, 3);
	}
}
