// The start: does Unity's part for the game. Each scene is built in code as its scene file would hold it,
// and frames are stepped on commands typed on standard input (see README.md).
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hosts the game in place of the engine: it registers a builder for each scene, loads startup,
/// then runs one command for each line of standard input and prints any error the command returns.
/// </summary>
public static class Program {

	public static void Main () {
		RegisterScenes();
		PlayerLoop.Load("startup");
		string line;
		// Quitting is tested before ReadLine, so no further line is read once a frame has called
		// Application.Quit; end of input also ends the loop.
		while (!PlayerLoop.Quitting && (line = Console.ReadLine()) != null) {
			var error = Run(line);
			if (error != null) {
				Console.WriteLine(error);
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>Runs one command; returns what is wrong with it, or null.</summary>
	public static string Run (string line) {
		// At most two parts, the command word and the rest of the line; a blank line gives no
		// parts and falls through to unknown command.
		var word = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		var arg = word.Length > 1 ? word[1].Trim() : "";
		switch (word.Length > 0 ? word[0] : "") {
		case "frames":
			// A count of zero is accepted and only prints the view; a negative or non-integer
			// count is refused before any frame runs.
			if (!int.TryParse(arg, NumberStyles.Integer, CultureInfo.InvariantCulture, out var count) || count < 0) {
				return "frames takes a whole number: " + arg;
			}
			for (int i = 0; i < count && !PlayerLoop.Quitting; i++) {
				PlayerLoop.Step();
			}
			Console.Write(PlayerLoop.View());
			return null;
		case "click":
			return Click(arg);
		case "tilt":
			if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)) {
				return "tilt takes a number: " + arg;
			}
			Input.acceleration = new Vector3(x, Input.acceleration.y, Input.acceleration.z);
			return null;
		case "escape":
			// The key counts only during the next frame stepped, so escape takes effect with the
			// next frames command.
			PlayerLoop.Press(KeyCode.Escape);
			return null;
		default:
			return "unknown command: " + line.Trim();
		}
	}

	/// <summary>A button press: queues the call of a public method on the loaded scene's script.</summary>
	static string Click (string target) {
		// The target must hold exactly one dot, as in ButtonScript.accledown; the type is looked
		// up by that plain name in the assembly that holds ButtonScript.
		var part = target.Split('.');
		var type = part.Length == 2 ? typeof(ButtonScript).Assembly.GetType(part[0]) : null;
		if (type == null || !typeof(MonoBehaviour).IsAssignableFrom(type)) {
			return "click takes Script.method, with a script of the game: " + target;
		}
		// The first script of that type in creation order gets the call, so when a scene holds
		// two, a click can reach only the first.
		var script = FirstInScene(type);
		if (script == null) {
			return "no " + part[0] + " in the scene " + PlayerLoop.Scene;
		}
		// Only a public instance method taking no arguments matches.
		var method = type.GetMethod(part[1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
		if (method == null) {
			return part[0] + " has no public method " + part[1] + "()";
		}
		// Nothing runs yet: the call waits for the next Step, after that frame's Awake and Start
		// calls and before its Updates.
		PlayerLoop.Queue(() => method.Invoke(script, null));
		return null;
	}

	/// <summary>
	/// Scans the loaded scene in creation order and returns the first component of the type or a
	/// subtype, or null.
	/// </summary>
	static Component FirstInScene (Type type) {
		foreach (var o in PlayerLoop.Objects) {
			var component = o.GetComponent(type);
			if (component != null) {
				return component;
			}
		}
		return null;
	}

	/// <summary>
	/// Each builder runs inside PlayerLoop.Load after the object list is emptied; the order of the
	/// Add calls decides which object FirstInScene and Wire pick and the order in which Step calls
	/// the scripts.
	/// </summary>
	public static void RegisterScenes () {
		PlayerLoop.Register("startup", () => {
			var start = Add("startbutton", typeof(AudioSource), typeof(StartupScript));
			var music = Add("music", typeof(AudioSource));
			Add("loading", typeof(Text), typeof(loading)).GetComponent<Text>().text = "Loading...";
			Add("bike", typeof(Startupbike));
			Wire();
			// Wire has just filled startAudio with the start button's own AudioSource, so the
			// music source must be assigned after it or Wire would overwrite it.
			start.GetComponent<StartupScript>().startAudio = music.GetComponent<AudioSource>();
		});
		PlayerLoop.Register("playermenu", () => {
			Add("ads", typeof(addscript));
			Add("menu", typeof(BikeSelection), typeof(color1), typeof(MenuStartPlay));
			Add("showroom", typeof(BikeRotate));
			Add("bike1", typeof(Renderer), typeof(menubik1), typeof(bikecolorchange1));
			Add("bike2", typeof(Renderer), typeof(menubik2), typeof(bikecolrchange2));
			Add("bike3", typeof(Renderer), typeof(menubik3), typeof(bikecolorchange3));
			Add("bike1name", typeof(Renderer), typeof(bike1scrpt));
			Add("bike2name", typeof(Renderer), typeof(bike2scrpt));
			Add("bike3name", typeof(Renderer), typeof(bike3script));
			Add("lock", typeof(Image), typeof(menubikelock));
			Add("details", typeof(Image), typeof(menudetailsmove));
			Add("leftbutton", typeof(Image), typeof(menusidebtn1));
			Add("rightbutton", typeof(Image), typeof(menusidebtn2));
			Add("bikebutton", typeof(Renderer), typeof(btn1material));
			Add("startbutton", typeof(startbtnactive));
			Wire();
		});
		PlayerLoop.Register("play", () => {
			Add("ads", typeof(addscript));
			Add("road1", typeof(Renderer), typeof(Road11Movement), typeof(pathchange));
			Add("road2", typeof(Renderer), typeof(Road12Movement), typeof(pathchange1));
			Add("road3", typeof(Road21Movement));
			Add("road4", typeof(Road22Movement));
			Add("roadpath", typeof(PathGenerate));
			// These sizes decide crashes: a 1 by 2 by 2 player box and a 2 by 2 by 4.5 car box
			// overlap once their centres are within 1.5 in x, 2 in y and 3.25 in z.
			Add("player", typeof(AudioSource), typeof(PlayerControl), typeof(RayCheck), typeof(BoxCollider))
				.GetComponent<BoxCollider>().size = new Vector3(1, 2, 2);
			Add("tyre", typeof(Tirerotate));
			Add("accelerate", typeof(AudioSource), typeof(ButtonScript));
			Add("traffic", typeof(CarGenerate));
			var cars = new[] { typeof(Car1Script), typeof(Car2Script), typeof(Car3Script), typeof(Car4Script), typeof(Car5Script), typeof(Car6Script) };
			for (int i = 0; i < cars.Length; i++) {
				Add("car" + (i + 1), typeof(AudioSource), cars[i], typeof(BoxCollider))
					.GetComponent<BoxCollider>().size = new Vector3(2, 2, 4.5f);
			}
			Add("timer", typeof(Text), typeof(GameTimer));
			Add("speed", typeof(Text), typeof(KMDisplay));
			Add("score", typeof(Text), typeof(KilometerScore));
			Add("pausepanel", typeof(Pause));
			Add("gameover", typeof(GameOver1));
			Add("targetpanel", typeof(Targetdisplay));
			Add("targettext", typeof(Renderer), typeof(targetmaterial));
			Add("edgewarning", typeof(Renderer), typeof(popupmaterial));
			Add("healthbar", typeof(healthbarmove));
			Add("meter", typeof(meterrotate));
			Add("sparks", typeof(ParticleSystem), typeof(particlesvisibility));
			Add("scorepanel", typeof(scoremover));
			Add("scoreleft", typeof(scoremoverl));
			Add("scoreright", typeof(scoremoverr));
			Add("speedupbanner", typeof(speedup));
			Add("camera", typeof(MainCameraControl));
			Wire();
		});
	}

	static GameObject Add (string name, params Type[] components) {
		var o = new GameObject(name);
		foreach (var type in components) {
			o.AddComponent(type);
		}
		return o;
	}

	/// <summary>
	/// Sets the scripts' public fields as the inspector does: a component field gets the component of that
	/// type on the same object, else the first in the scene; a Material or Sprite field a blank placeholder.
	/// </summary>
	static void Wire () {
		foreach (var o in PlayerLoop.Objects) {
			foreach (var script in o.GetComponents<MonoBehaviour>()) {
				foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
					if (typeof(Component).IsAssignableFrom(field.FieldType)) {
						field.SetValue(script, o.GetComponent(field.FieldType) ?? FirstInScene(field.FieldType));
					} else if (field.FieldType == typeof(Material) || field.FieldType == typeof(Sprite)) {
						// Each field gets a new placeholder named Script.field, such as
						// menudetailsmove.img2, which is the name the text view and the tests
						// read.
						var placeholder = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
						placeholder.name = script.GetType().Name + "." + field.Name;
						field.SetValue(script, placeholder);
					}
				}
				// The ad unit id is set here, before any frame, because addscript's Awake builds
				// its interstitial from it on the first Step.
				if (script is addscript ads) {
					ads.adUnitId = "placeholder-interstitial";
				}
			}
		}
	}
}
