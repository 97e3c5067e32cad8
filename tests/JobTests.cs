/*
 * Each test plays one feature of the game as a player would: it loads a scene, steps frames, types
 * the example's commands and then checks positions, texts, materials, printed lines or saved
 * prefs. The base class clears the prefs and the game's static fields and seeds the random
 * generator with 3, so every run draws the same values. A click only queues its call, so each Do
 * is followed by frames before its effect is checked.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One short test a job of the game, played as a player would.</summary>
public class JobTests : GameTest {

	[Fact]
	public void StartButtonShowsLoadingTurnsSoundsOnAndOpensTheMenu () {
		Load("startup");
		// After two frames the loading text is faded to 0.01 and the button's audio is off; the
		// click undoes both, and the requested scene replaces startup at the end of that same
		// frame.
		Frames(2);
		var loading = Get<Text>("loading");
		var button = Get<AudioSource>("startbutton");
		Assert.Equal(0.01f, loading.alpha);
		Assert.False(button.enabled);
		Do("click StartupScript.startplay1");
		Frames(1);
		Assert.Equal(1f, loading.alpha);
		Assert.True(button.enabled);
		Assert.Equal("playermenu", Application.loadedLevelName);
	}

	[Fact]
	public void SideButtonsStepTheBikeChoiceAndWrap () {
		Load("playermenu");
		Frames(20);
		Assert.Equal(new[] { 150f, 0, -150 }, new[] { At("bike1").y, At("bike2").y, At("bike3").y });
		Assert.Equal("menudetailsmove.img2", Get<Image>("details").sprite.name);

		// A left step from 0 gives 1. The bikes reach their new heights within 15 frames, but the
		// details sprite changes only on the frame after.
		Do("click BikeSelection.bikeselectionbtnl");
		Frames(15);
		Assert.Equal(1f, BikeSelection.bikenumber);
		Assert.Equal(new[] { 0f, -150, -150 }, new[] { At("bike1").y, At("bike2").y, At("bike3").y });
		Assert.Contains("bike1name at (0, 0, 0) rotation (0, 0, 0) material none\nbike2name at (0, 0, 0) rotation (0, 0, 0) hidden", PlayerLoop.View());
		Assert.Equal("menudetailsmove.img2", Get<Image>("details").sprite.name);
		Frames(1);
		Assert.Equal("menudetailsmove.img1", Get<Image>("details").sprite.name);

		Do("click BikeSelection.bikeselectionbtnl");
		Frames(10);
		Assert.Equal(-1f, BikeSelection.bikenumber);
		Assert.Equal(new[] { 150f, -150, 0 }, new[] { At("bike1").y, At("bike2").y, At("bike3").y });

		Do("click BikeSelection.bikeselectionbtnr");
		Frames(1);
		Assert.Equal(1f, BikeSelection.bikenumber);
	}

	[Fact]
	public void LockedBikesMoveTheStartButtonOffUntilTheLevelUnlocksThem () {
		PlayerPrefs.SetInt("targetachive", 1);
		Load("playermenu");
		// With targetachive 1, the next two choices show lock sprites img1 and img2 and leave the
		// start button at x 150. After two more steps and targetachive 2, bike -1 shows img3 and
		// the button is at x 65.
		Do("click BikeSelection.bikeselectionbtnr");
		Frames(10);
		Assert.Equal("menubikelock.img1", Get<Image>("lock").sprite.name);
		Assert.Equal(150f, At("startbutton").x);
		Do("click BikeSelection.bikeselectionbtnr");
		Frames(10);
		Assert.Equal("menubikelock.img2", Get<Image>("lock").sprite.name);
		Assert.Equal(150f, At("startbutton").x);

		Do("click BikeSelection.bikeselectionbtnr");
		Do("click BikeSelection.bikeselectionbtnr");
		PlayerPrefs.SetInt("targetachive", 2);
		Frames(20);
		Assert.Equal(-1f, BikeSelection.bikenumber);
		Assert.Equal("menubikelock.img3", Get<Image>("lock").sprite.name);
		Assert.Equal(65f, At("startbutton").x);
	}

	[Fact]
	public void ColourButtonSetsTheBikesMaterialsAndColourTwoShowsAnInterstitial () {
		Load("playermenu");
		Frames(2);
		var printed = Printed(() => {
			Do("click color1.bike2color");
			Frames(3);
		});
		// Each bike's colour script puts on its renderer the placeholder for its colour-two field,
		// and the stub ad prints its one line with the id that Wire set.
		Assert.Equal(new[] { "bikecolorchange1.material21", "bikecolrchange2.material22", "bikecolorchange3.material23" },
			new[] { "bike1", "bike2", "bike3" }.Select(b => Get<Renderer>(b).sharedMaterial.name));
		Assert.Equal("[ad] interstitial placeholder-interstitial\n", printed);
	}

	[Fact]
	public void MenuStartLoadsTheRide () {
		Load("playermenu");
		Frames(2);
		Do("click MenuStartPlay.startplay");
		Frames(1);
		Assert.Equal("play", Application.loadedLevelName);
	}

	[Fact]
	public void HoldingAccelerateSpeedsTheRideUpAndReleasingSlowsItDown () {
		Ride();
		Frames(30);
		var button = Get<ButtonScript>("accelerate");
		var road = Get<Road11Movement>("road1");
		string speed = Get<Text>("speed").text, score = Get<Text>("score").text, timer = Get<Text>("timer").text;
		Do("click ButtonScript.accledown");
		// With the throttle held for 100 frames, it reaches 1, road speed settles between 1.5 and
		// 1.6 and the speed text reads 150; sixty frames after release the throttle is 0.2 and the
		// text is back to its earlier value.
		Frames(100);
		Assert.True(ButtonScript.playing);
		Assert.Equal(1f, button.acclerator);
		Assert.InRange(road.speed, 1.5f, 1.6f);
		Assert.True(road.kilometers > 100);
		Assert.Equal("150", Get<Text>("speed").text);
		Assert.True(float.Parse(Get<Text>("score").text) > float.Parse(score));
		Assert.NotEqual(timer, Get<Text>("timer").text);

		Do("click ButtonScript.accleup");
		Frames(60);
		Assert.Equal(0.2f, button.acclerator, 3);
		Assert.True(road.speed < 0.61f);
		Assert.Equal(speed, Get<Text>("speed").text);
	}

	[Fact]
	public void TiltSteersTheBikeToTheEdgeWhereItsRideEnds () {
		Ride();
		Do("tilt 0.5");
		Frames(60);
		Assert.InRange(At("player").x, 1, 4);
		for (int i = 0; i < 200 && At("player").x < 4.5f; i++) {
			Frames(1);
		}
		// The bike stops at exactly x 4.5 and the edge warning shows material1; 59 further frames
		// keep the ride going, and the sixtieth ends it.
		Assert.Equal(4.5f, At("player").x);
		Assert.Equal("popupmaterial.material1", Get<Renderer>("edgewarning").sharedMaterial.name);
		Frames(59);
		Assert.True(ButtonScript.playing);
		Frames(1);
		Assert.False(ButtonScript.playing);
	}

	[Fact]
	public void HeldThrottleSendsCarsInALaneTowardTheBike () {
		Ride();
		Do("click ButtonScript.accledown");
		Frames(26);
		var traffic = Get<CarGenerate>("traffic");
		// carcheck numbers the car just sent, so car plus carcheck finds its object, which starts
		// at z -40 in one of three lanes and lies between z -70 and -50 ten frames later.
		var car = At("car" + traffic.carcheck);
		Assert.Equal(-40f, car.z);
		Assert.Equal(traffic.carx, car.x);
		Assert.Contains(car.x, new[] { -3.5f, 0, 3.5f });
		Frames(10);
		Assert.InRange(At("car" + traffic.carcheck).z, -70, -50);
	}

	[Fact]
	public void CarInTheBikesLaneCrashesItAndBringsTheGameOverPanelDown () {
		Ride();
		Do("click ButtonScript.accledown");
		var printed = Printed(() => {
			// Frames run, at most 2000, until the crash stops play; 40 more let the game over
			// panel settle at y 2.15.
			for (int i = 0; i < 2000 && ButtonScript.playing; i++) {
				Frames(1);
			}
			Frames(40);
		});
		Assert.False(ButtonScript.playing);
		// The car scripts have different types, so dynamic reads the hit field of each car's first
		// script; exactly one car was hit, in lane x 0, and one interstitial was shown.
		var hit = PlayerLoop.Objects.Where(o => o.name.StartsWith("car")).Single(o => ((dynamic)o.GetComponents<MonoBehaviour>()[0]).hit);
		Assert.Equal(0f, hit.transform.position.x);
		Assert.Equal(0f, Get<Road11Movement>("road1").speed);
		Assert.Equal(90f, System.Math.Abs(Get<Transform>("player").eulerAngles.z));
		Assert.Equal(2.15f, At("gameover").y);
		Assert.Single(Regex.Matches(printed, @"\[ad\] interstitial"));
		var score = Get<KilometerScore>("score");
		Assert.True(score.highscore > 0);
		Assert.Equal(score.highscore, PlayerPrefs.GetFloat("highscore"));
	}

	[Fact]
	public void GameOverAndPauseButtons () {
		Ride();
		var player = Get<Transform>("player");
		// Clearing playing ends the ride without a crash so that the panel's buttons can be
		// clicked; restart builds a new scene, so the player transform is a new object.
		ButtonScript.playing = false;
		Do("click GameOver1.restartgame");
		Frames(2);
		Assert.Equal("play", Application.loadedLevelName);
		Assert.NotSame(player, Get<Transform>("player"));
		Assert.True(ButtonScript.playing);
		Do("click GameOver1.menurestart");
		Frames(1);
		Assert.Equal("playermenu", Application.loadedLevelName);

		Ride();
		Do("click Pause.onpause");
		// Eighteen frames bring the pause panel to y 2.22 and stop the road; resume takes the
		// panel back to y 20 in as many frames.
		Frames(18);
		Assert.Equal(2.22f, At("pausepanel").y);
		Assert.Equal(0f, Get<Road11Movement>("road1").speed);
		Do("click Pause.resumegame");
		Frames(18);
		Assert.Equal(20f, At("pausepanel").y);
	}

	[Fact]
	public void TimeRunningOutAtTheTargetMovesToLevelTwo () {
		Load("play");
		Frames(2);
		var timer = Get<GameTimer>("timer");
		// The clock holds at 3:60:59 until OK is clicked, then moves one step on the next frame.
		Assert.Equal("3:60:59", Get<Text>("timer").text);
		Do("click Targetdisplay.targetokbtn");
		Frames(1);
		Assert.Equal("3:60:58", Get<Text>("timer").text);

		Get<Road11Movement>("road1").kilometers = 10f * 2100;
		timer.gametimerhour = 0;
		timer.gametimerminute = 1;
		timer.gametimersecond = 2;
		Frames(2);
		// The score that the timer reads when the time has run out is exactly the target.
		Get<KilometerScore>("score").score = 10f;
		Frames(1);
		Assert.Equal(2, GameTimer.targetachive);
		// 180 frames carry the level change through: targetachive 2 is saved, kilometers restart
		// under 10, and the target panel waits for its OK.
		Frames(180);
		Assert.Equal(2, PlayerPrefs.GetInt("targetachive"));
		Assert.True(Get<Road11Movement>("road1").kilometers < 10);
		Assert.True(timer.target);
		Do("click Targetdisplay.targetokbtn");
		Frames(2);
		Assert.False(timer.target);
		Assert.True(ButtonScript.playing);
		timer.target1 = true;
		Frames(18);
		Assert.Equal(2.5f, At("targetpanel").y);
	}

	[Fact]
	public void BackKeyQuitsTheGameAndSavesItsPrefs () {
		Ride();
		// Deleting the file first shows that quitting writes it; the game itself stored
		// targetachive 1 during the ride, as the base class had cleared the prefs.
		File.Delete("playerprefs.txt");
		Do("escape");
		Frames(1);
		Assert.True(PlayerLoop.Quitting);
		Assert.Contains("targetachive\tint\t1", File.ReadAllLines("playerprefs.txt"));
	}
}
