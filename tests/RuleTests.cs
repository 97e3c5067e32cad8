/*
 * Checks the game's rules by driving scenes through the GameTest helpers. Each test loads a scene
 * or starts a ride, writes public fields or static state directly, advances a set number of
 * frames, then asserts on UI text, fields, positions or saved PlayerPrefs. Commands go through Do
 * or Program.Run in a "click Script.method" form. Static values such as ButtonScript.playing and
 * GameTimer.targetachive are written by the tests themselves.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules that the jobs rest on: the clock, speeds, traffic, the edge, levels and the score.</summary>
public class RuleTests : GameTest {

	[Fact]
	public void ClockStepsOncePerFrameUnlessHeldOrPaused () {
		Load("play");
		Frames(180);
		// 180 frames after loading, the display is expected to read 3:60:59, and one frame later
		// the target flag is expected to be false.
		Assert.Equal("3:60:59", Get<Text>("timer").text);
		Frames(1);
		Assert.False(Get<GameTimer>("timer").target);

		var timer = Get<GameTimer>("timer");
		// From 3:1:2, two frames should show 2:60:59, and three paused frames should leave it
		// unchanged.
		timer.gametimerhour = 3;
		timer.gametimerminute = 1;
		timer.gametimersecond = 2;
		Frames(2);
		Assert.Equal("2:60:59", Get<Text>("timer").text);
		Do("click Pause.onpause");
		Frames(3);
		Assert.Equal("2:60:59", Get<Text>("timer").text);
	}

	[Fact]
	public void TopSpeedRisesWithLevelAndDistanceAndTheThrottleDropsAfterTheRide () {
		GameTimer.targetachive = 2;
		Ride();
		Get<PlayerControl>("player").tilt = 1.75f;
		var road = Get<Road11Movement>("road1");
		road.kilometers = 3001;
		Do("click ButtonScript.accledown");
		Frames(250);
		Assert.True(ButtonScript.playing);
		// The expected speed is written as three terms, 2.04 in all, for level 2, tilt 1.75 and
		// 3001 kilometers after 250 throttle frames.
		Assert.Equal(1.6f + 0.24f + 0.2f, road.speed, 4);
		road.kilometers = 20001;
		Frames(4);
		Assert.Equal(1.5f + 0.2f, Get<Car6Script>("car6").speed, 4);

		// Playing is cleared by hand, so the next frame should reset the throttle to 0.01 and
		// disable its sound.
		ButtonScript.playing = false;
		Frames(1);
		Assert.Equal(0.01f, Get<ButtonScript>("accelerate").acclerator);
		Assert.False(Get<AudioSource>("accelerate").enabled);
	}

	[Fact]
	public void TrafficPicksOneOfSixCarsInOneOfThreeLanesAndClearsWhenTheThrottleIsReleased () {
		Ride();
		var traffic = Get<CarGenerate>("traffic");
		// 300 draws of CarChecking then CarPositioning are expected to cover every car from 1 to 6
		// and all three lane offsets.
		var cars = Enumerable.Range(0, 300).Select(_ => { traffic.CarChecking(); traffic.CarPositioning(); return (traffic.carcheck, traffic.carx); }).ToList();
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, cars.Select(c => c.carcheck).Distinct().OrderBy(c => c));
		Assert.Equal(new[] { -3.5f, 0, 3.5f }, cars.Select(c => c.carx).Distinct().OrderBy(x => x));

		var road = Get<Road11Movement>("road1");
		// Spawn intervals expected at each distance: 26, 23, 21 and then 18 frames.
		foreach (var (kilometers, frames) in new[] { (0f, 26), (3001f, 23), (6001f, 21), (10001f, 18) }) {
			road.kilometers = kilometers;
			Frames(1);
			Assert.Equal(frames, traffic.timermax);
		}
		// Exactly 10000 kilometers is still expected to give 18.
		road.kilometers = 10000;
		Frames(1);
		Assert.Equal(18, traffic.timermax);

		Do("click ButtonScript.accledown");
		Frames(20);
		// Cars with z above -100 count as on the road; releasing the throttle should send each of
		// them to z -300 or lower.
		var entered = PlayerLoop.Objects.Where(o => o.name.StartsWith("car") && o.transform.position.z > -100).ToList();
		Assert.NotEmpty(entered);
		Do("click ButtonScript.accleup");
		Frames(2);
		Assert.All(entered, car => Assert.True(car.transform.position.z <= -300));
	}

	[Fact]
	public void EdgeEndsTheRideOnlyAfterSixtyFramesInARow () {
		Ride();
		var player = Get<PlayerControl>("player");
		player.tilt = -4.5f;
		Frames(40);
		Assert.Equal(new Vector3(0, 0, 0), Get<Transform>("player").eulerAngles);
		// One frame at -4.4 breaks the run, so 60 more frames at -4.5 keep the ride going and the
		// 61st ends it.
		player.tilt = -4.4f;
		Frames(1);
		player.tilt = -4.5f;
		Frames(60);
		Assert.True(ButtonScript.playing);
		Frames(1);
		Assert.False(ButtonScript.playing);
		Assert.Equal(0f, Get<Road11Movement>("road1").speed);
	}

	[Fact]
	public void TimeRunningOutBelowTheTargetPutsTheBikeDownAndEndsTheRide () {
		Ride();
		var timer = Get<GameTimer>("timer");
		// 9.5 × 2100 is 19950 kilometers, the same scale by which 735 kilometers shows as 0.35
		// below.
		Get<Road11Movement>("road1").kilometers = 9.5f * 2100;
		timer.gametimerhour = 0;
		timer.gametimerminute = 1;
		timer.gametimersecond = 2;
		Frames(4);
		Assert.True(timer.bikedown);
		Assert.True(ButtonScript.playing);
		Frames(176);
		Assert.False(ButtonScript.playing);
		Assert.Equal(1, GameTimer.targetachive);
		Assert.Equal(1, PlayerPrefs.GetInt("targetachive"));
	}

	[Fact]
	public void ScoreCountsUpAfterTheRideAndABetterSavedBestStays () {
		// A saved best of 50 is above the 0.35 this ride scores, so it should stay.
		PlayerPrefs.SetFloat("highscore", 50);
		Ride();
		Get<PlayerControl>("player").tilt = 4.5f;
		Frames(61);
		Assert.False(ButtonScript.playing);
		Get<Road11Movement>("road1").kilometers = 0.35f * 2100;
		Frames(1);
		// The score text is expected to climb 0.1, 0.3, 0.35 over frames 1, 3 and 5.
		Assert.Equal("0.1", Get<Text>("score").text);
		Frames(2);
		Assert.Equal("0.3", Get<Text>("score").text);
		Frames(2);
		Assert.Equal("0.35", Get<Text>("score").text);
		Assert.Equal(50f, PlayerPrefs.GetFloat("highscore"));
	}

	[Fact]
	public void LevelThreeUnlocksBothLockedBikes () {
		PlayerPrefs.SetInt("targetachive", 3);
		Load("playermenu");
		// With level 3 saved, each left press should show the same lock sprite, leaving the start
		// button at x 57 to 65.
		Do("click BikeSelection.bikeselectionbtnl");
		Frames(3);
		Assert.Equal("menubikelock.img3", Get<Image>("lock").sprite.name);
		Do("click BikeSelection.bikeselectionbtnl");
		Frames(3);
		Assert.Equal("menubikelock.img3", Get<Image>("lock").sprite.name);
		Assert.InRange(At("startbutton").x, 57, 65);
	}

	[Fact]
	public void SpeedUpBannerSlidesInAtEachMilestoneAndOutAfterEightyFrames () {
		Ride();
		Get<Road11Movement>("road1").kilometers = 4001;
		Frames(12);
		Assert.Equal(-1.95f, At("speedupbanner").x);
		Frames(90);
		Assert.Equal(-7f, At("speedupbanner").x);
	}

	[Fact]
	public void WrongCommandsSayWhatIsWrongAndChangeNothing () {
		Load("playermenu");
		Frames(1);
		// Each bad command should return a message with the given phrase, and the last frame shows
		// the bike number and tilt unchanged.
		Assert.Contains("unknown command", Program.Run("jump"));
		Assert.Contains("whole number", Program.Run("frames many"));
		Assert.Contains("number", Program.Run("tilt left"));
		Assert.Contains("Script.method", Program.Run("click Nothing.here"));
		Assert.Contains("no Pause in the scene playermenu", Program.Run("click Pause.onpause"));
		Assert.Contains("no public method", Program.Run("click BikeSelection.turn"));
		Frames(1);
		Assert.Equal(0f, BikeSelection.bikenumber);
		Assert.Equal(0f, Input.acceleration.x);
	}
}
