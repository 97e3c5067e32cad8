using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The player loop and the game's static fields are shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the example's scenes through the stand-in's player loop, from a cleared game.</summary>
public abstract class GameTest {
	protected GameTest () {
		Program.RegisterScenes();
		PlayerPrefs.DeleteAll();
		ButtonScript.playing = false;
		GameTimer.targetachive = 0;
		GameTimer.targetachive1 = 0;
		BikeSelection.bikenumber = 0;
		color1.buttonselected = 0;
		UnityEngine.Random.seed = 3;
		Input.acceleration = new Vector3(0, 0, 0);
	}

	protected static void Load (string scene) {
		PlayerLoop.Load(scene);
	}

	protected static void Frames (int count) {
		for (int i = 0; i < count; i++) {
			PlayerLoop.Step();
		}
	}

	/// <summary>A command typed to the example, such as a click.</summary>
	protected static void Do (string command) {
		Assert.Null(Program.Run(command));
	}

	protected static T Get<T> (string name) where T : Component {
		return PlayerLoop.Objects.First(o => o.name == name).GetComponent<T>();
	}

	protected static Vector3 At (string name) {
		return Get<Transform>(name).position;
	}

	/// <summary>What the game prints to standard output while it runs.</summary>
	protected static string Printed (Action run) {
		var output = Console.Out;
		var printed = new StringWriter();
		Console.SetOut(printed);
		try {
			run();
		} finally {
			Console.SetOut(output);
		}
		return printed.ToString();
	}

	/// <summary>The ride, with the level's start hold released by its OK button.</summary>
	protected static void Ride () {
		Load("play");
		Frames(2);
		Do("click Targetdisplay.targetokbtn");
		Frames(1);
	}
}
