/*
 * Builds a small scene by hand for one level, runs several game components through it and prints
 * what they changed. The constructor gives each component its own GameObject, adds AudioSources
 * before anything reads them and fills the components' public fields. Stars, rain, snow, helps and
 * the green signal are created inactive. Main then sends Start and Update by hand, calls the help
 * and door handlers directly, and prints the skybox, light, fog, button state, time scale and door
 * clips.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class Scene {

	public TrainController train;
	public TrainSound trainSound;
	public BGSoundManager sounds;
	public ChangingWeather weather;
	public LevelButton button;
	public ComboHelp help;
	public dooropencloseSound door;
	public Light light;

	public Scene (int level) {
		train = new GameObject ("Train").AddComponent<TrainController> ();
		train.CurLevel = level;
		// One active hint; the combo-help test expects StartHelp to leave it inactive.
		train.Helps = new GameObject[] { new GameObject ("Hint") };
		trainSound = new GameObject ("TrainSound").AddComponent<TrainSound> ();
		// Starts as Train, so the printed clip shows whether it was swapped for RainTrain.
		trainSound.gameObject.AddComponent<AudioSource> ().clip = new AudioClip { name = "Train" };
		trainSound.RainTrainSound = new AudioClip { name = "RainTrain" };
		sounds = new GameObject ("BGSoundManager").AddComponent<BGSoundManager> ();
		sounds.gameObject.AddComponent<AudioSource> ();
		// Six clips give PlaySound valid indices 0 to 5; the door test expects 4 and 5.
		sounds.Sounds = new AudioClip[6];
		for (int i = 0; i < sounds.Sounds.Length; i++) {
			sounds.Sounds[i] = new AudioClip { name = "Sound" + i };
		}
		weather = new GameObject ("Weather").AddComponent<ChangingWeather> ();
		weather.RainSkybox = new Material { name = "RainSky" };
		weather.SnowSkybox = new Material { name = "SnowSky" };
		weather.EveningSkybox = new Material { name = "EveningSky" };
		weather.NrmlSkyBox = new Material { name = "NormalSky" };
		weather.rain = new GameObject[] { Inactive ("Rain") };
		weather.snow = new GameObject[] { Inactive ("Snow") };
		light = new GameObject ("Directional light").AddComponent<Light> ();
		button = new GameObject ("LevelButton").AddComponent<LevelButton> ();
		button.LevelNum = level;
		button.unLocked = true;
		// Two of three stars earned; the button test expects only the first two images to be
		// active.
		button.starsGot = 2;
		button.StarImages = new GameObject[] { Inactive ("Star1"), Inactive ("Star2"), Inactive ("Star3") };
		button.GreenSignal = Inactive ("GreenSignal");
		button.LevelText = new GameObject ("LevelText").AddComponent<TextMesh> ();
		button.LevelText2 = new GameObject ("LevelText2").AddComponent<TextMesh> ();
		button.FlareEffect = new GameObject ("Flare");
		help = new GameObject ("ComboHelp").AddComponent<ComboHelp> ();
		help.AllHelps = new GameObject[] { Inactive ("Help1"), Inactive ("Help2") };
		door = new GameObject ("Door").AddComponent<dooropencloseSound> ();
	}

	static GameObject Inactive (string name) {
		GameObject gameObject = new GameObject (name);
		gameObject.SetActive (false);
		return gameObject;
	}

	static void Main (string[] args) {
		// args[0] must hold an integer; without it this throws IndexOutOfRangeException, and with
		// non-numeric text it throws FormatException.
		Scene scene = new Scene (int.Parse (args[0]));
		// AddComponent has already run Awake, but nothing sends Start or Update automatically, so
		// Main sends them itself.
		scene.weather.gameObject.SendMessage ("Start");
		scene.button.gameObject.SendMessage ("Start");
		scene.button.gameObject.SendMessage ("Update");
		Console.WriteLine ("Weather: " + RenderSettings.skybox.name + ", light " + scene.light.intensity + ", fog " + RenderSettings.fogDensity + ", train sound " + scene.trainSound.GetComponent<AudioSource> ().clip.name);
		Console.WriteLine ("Level button: " + scene.button.LevelText.text + ", green " + scene.button.GreenSignal.activeInHierarchy + ", stars " + Array.FindAll (scene.button.StarImages, star => star.activeInHierarchy).Length + ", flare " + scene.button.FlareEffect.transform.rotation);
		scene.help.StartHelp ();
		// Read while the first help is shown; the two ShowNext calls then step past both helps.
		float shown = Time.timeScale;
		scene.help.ShowNext ();
		scene.help.ShowNext ();
		Console.WriteLine ("Combo help: time " + shown + " while shown, " + Time.timeScale + " after");
		AudioSource doorSound = scene.sounds.GetComponent<AudioSource> ();
		scene.door.OnPointerClick (new PointerEventData ());
		// Captured before the second click replaces the clip on the same AudioSource.
		string open = doorSound.clip.name;
		scene.door.OnPointerClick (new PointerEventData ());
		Console.WriteLine ("Door: " + open + ", then " + doorSound.clip.name);
	}

}
