/*
 * Plays fresh scenes through Play and checks what moves besides the runner: the camera and shadow
 * that track it, the bull's timed run, the crane hook and hint hands that move only at certain
 * times, and a button under the pointer. Each test starts its own scene, so none relies on
 * another's state.
 */
using UnityEngine;
using Xunit;

/// <summary>What moves in the scene besides the runner, and the buttons under the pointer.</summary>
public class MotionTests {
	[Fact]
	public void TheCameraAndTheShadowFollowTheRunner() {
		Scene scene = Play.Run();
		scene.Swipe("left");
		scene.Wait(0.3f);
		Vector3 runner = scene.Runner().position, camera = scene.mainCamera.transform.position;
		// The runner heads toward negative z, so a camera 1.3 to 1.5 units higher in z sits behind
		// it.
		Assert.InRange(camera.z - runner.z, 1.3f, 1.5f);
		Vector3 toRunner = (runner - camera).normalized, forward = scene.mainCamera.transform.TransformDirection(new Vector3(0, 0, 1));
		// A dot product above 0.999 means the camera looks at the runner to within about 2.6
		// degrees.
		Assert.True(Vector3.Dot(toRunner, forward) > 0.999f);
		Transform shadow = GameObject.Find("PlayerShadow").transform;
		Assert.Equal(runner.x, shadow.position.x, 3);
		// The shadow sits 0.01 ahead of the runner on z, though only the first decimal place is
		// compared.
		Assert.Equal(runner.z - 0.01f, shadow.position.z, 1);
	}

	[Fact]
	public void TheBullPlaysItsRunForFiveSeconds() {
		Scene scene = Play.Start();
		Animation bull = scene.player.bull;
		BullBehaviours run = scene.player.BBScript;
		Assert.True(bull.IsPlaying(run.runAnimation.name));
		Assert.Equal(1.4f, bull[run.runAnimation.name].speed);
		// Play.Start has already waited 1 s, so 4.5 more makes 5.5 s since the start, past the
		// five seconds of the run.
		scene.Wait(4.5f);
		Assert.False(run.enabled);
	}

	[Fact]
	public void TheCraneHookSwingsOnItsCurveWhileVisible() {
		Scene scene = Play.Run();
		Transform hook = scene.crane.transform;
		hook.position = new Vector3(2.2f, 3, scene.Runner().position.z - 60);
		scene.Wait(Engine.FrameTime);
		float angle = hook.eulerAngles.z;
		scene.Wait(0.5f);
		Assert.Equal(angle, hook.eulerAngles.z);
		// The swing is expected to begin within 10 s, and once it has, the angle must keep
		// changing.
		Play.Until(() => hook.eulerAngles.z != angle, 10);
		angle = hook.eulerAngles.z;
		scene.Wait(0.5f);
		Assert.NotEqual(angle, hook.eulerAngles.z);
	}

	[Fact]
	public void TheHintsMoveAlongTheirCurvesWhileVisible() {
		Scene scene = Play.Start();
		Transform finger = GameObject.Find("Finger").transform;
		float y = finger.position.y;
		scene.Wait(0.5f);
		Assert.NotEqual(y, finger.position.y);
		Assert.InRange(finger.position.y, -1.11f, -0.8f);

		Transform hand = scene.helpHand.transform;
		float x = hand.position.x, start = x;
		scene.Wait(0.5f);
		Assert.Equal(x, hand.position.x);
		scene.Tap("SettingButton");
		scene.Tap("Help_Buttion");
		scene.Wait(0.25f);
		x = hand.position.x;
		scene.Wait(0.25f);
		Assert.NotEqual(x, hand.position.x);
		Assert.InRange(hand.position.x, start - 0.5f, start + 0.5f);
	}

	[Fact]
	public void AButtonDarkensAndClicksUnderThePointer() {
		Scene scene = Play.Start();
		GameObject shop = GameObject.Find("ShopButton");
		Input.mousePosition = scene.menuCamera.WorldToScreenPoint(shop.transform.position);
		// The pointer sits on the button's pixel as the menu camera sees it; the press counts in
		// the next frame, which must darken red to 53/255 and print the click sound.
		Input.PressMouse();
		Engine.Frame();
		Assert.Equal(53f / 255f, shop.renderer.material.color.r, 3);
		Assert.Contains("sound: click", Play.Output.ToString());
		Input.ReleaseMouse();
		Engine.Frame();
		Assert.Equal(1, shop.renderer.material.color.r);
	}
}
