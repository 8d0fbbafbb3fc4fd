/*
 * Starts a run with Started, then drives swipes and a raw press through the Scene. It reads the
 * runner's position, its CharacterController and the static PlayerMove_V_2 counters. Lane
 * positions are compared to three decimals, and each landing is awaited with Play.Until, passing 2
 * as its second argument. A jump or sweep should raise only the counter for the lane it happened
 * in.
 */
using UnityEngine;
using Xunit;

/// <summary>Swipes change lane, jump and sweep, each counted for its lane.</summary>
public class SwipeTests {
	static Scene Started() {
		Scene scene = Play.Start();
		scene.Tap("TapToStartText");
		return scene;
	}

	[Fact]
	public void SwipesChangeLaneJumpAndSweep() {
		Scene scene = Started();
		CharacterController controller = scene.player.GetComponent<CharacterController>();
		scene.Swipe("left");
		scene.Wait(0.2f);
		Assert.Equal(Scene.LeftLane, scene.Runner().position.x, 3);
		// A second left swipe from the left lane must leave the runner there, since no lane lies
		// further left.
		scene.Swipe("left");
		scene.Wait(0.2f);
		Assert.Equal(Scene.LeftLane, scene.Runner().position.x, 3);

		float ground = scene.Runner().position.y;
		scene.Swipe("up");
		scene.Wait(0.1f);
		Assert.True(scene.Runner().position.y > ground + 0.3f);
		Assert.Equal(1, PlayerMove_V_2.jump_LeftLane_Counter);
		Play.Until(() => controller.isGrounded, 2);

		scene.Swipe("right");
		scene.Wait(0.2f);
		Assert.Equal(Scene.MiddleLane, scene.Runner().position.x, 3);
		scene.Swipe("down");
		// A sweep sets the controller height to 0 at once and has restored it to 0.45 within 0.6
		// seconds.
		Assert.Equal(0, controller.height);
		Assert.Equal(1, PlayerMove_V_2.sweep_MiddleLane_Counter);
		scene.Wait(0.6f);
		Assert.Equal(0.45f, controller.height);

		scene.Swipe("right");
		scene.Wait(0.2f);
		Assert.Equal(Scene.RightLane, scene.Runner().position.x, 3);
		Assert.Equal(0, PlayerMove_V_2.jump_RightLane_Counter + PlayerMove_V_2.jump_MiddleLane_Counter + PlayerMove_V_2.sweep_LeftLane_Counter);
	}

	[Fact]
	public void APressWithNoMovementDoesNothing() {
		Scene scene = Started();
		scene.Wait(0.1f);
		Vector3 before = scene.Runner().position;
		// Pressing and releasing at the screen centre with no movement in between must not count
		// as a swipe.
		Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
		Input.PressMouse();
		scene.Wait(0.2f);
		Input.ReleaseMouse();
		scene.Wait(0.2f);
		Assert.Equal(before.x, scene.Runner().position.x, 3);
		Assert.Equal(before.y, scene.Runner().position.y, 2);
		Assert.Equal(0, PlayerMove_V_2.jump_MiddleLane_Counter + PlayerMove_V_2.sweep_MiddleLane_Counter);
	}

	[Fact]
	public void DownInTheAirFallsFast() {
		Scene scene = Started();
		CharacterController controller = scene.player.GetComponent<CharacterController>();
		scene.Swipe("up");
		float start = Time.time;
		Play.Until(() => controller.isGrounded, 2);
		float normalJump = Time.time - start;
		scene.Wait(0.1f);

		scene.Swipe("up");
		start = Time.time;
		// A down swipe straight after an up swipe, while in the air, raises gravity from 17 to 50
		// instead of sweeping. So the height stays 0.45, the landing comes more than 0.1 seconds
		// sooner than a normal jump, and gravity is back to 17 after landing.
		scene.Swipe("down");
		Assert.Equal(50, PlayerMove_V_2.gravity);
		Assert.Equal(0.45f, controller.height);
		Play.Until(() => controller.isGrounded, 2);
		Assert.True(Time.time - start < normalJump - 0.1f);
		Assert.Equal(0, PlayerMove_V_2.sweep_MiddleLane_Counter);
		scene.Wait(0.1f);
		Assert.Equal(17, PlayerMove_V_2.gravity);
	}
}
