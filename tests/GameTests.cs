/*
 * Builds a fresh Scene per case and checks what the level button, weather, combo help and door
 * components leave behind. Each case sends Start and Update through SendMessage itself.
 * RenderSettings and Time are static, so values set in one case remain for the next.
 */
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

public class GameTests {

	[Fact]
	public void LevelButtonJob () {
		Scene scene = new Scene (7);
		scene.button.gameObject.SendMessage ("Start");
		scene.button.gameObject.SendMessage ("Update");
		Assert.Equal ("7", scene.button.LevelText.text);
		Assert.Equal ("7", scene.button.LevelText2.text);
		Assert.True (scene.button.GreenSignal.activeInHierarchy);
		Assert.Equal (new[] { true, true, false }, Array.ConvertAll (scene.button.StarImages, star => star.activeInHierarchy));
		Transform flare = scene.button.FlareEffect.transform;
		// The flare's X axis must be turned by 1 degree to three decimals while forward stays
		// exactly UnitZ, which means the turn is about the Z axis.
		Assert.Equal (1, MathF.Acos (Vector3.Transform (Vector3.UnitX, flare.rotation).X) * 180 / MathF.PI, 3);
		Assert.Equal (Vector3.UnitZ, flare.forward);

		scene = new Scene (7);
		// The green signal is forced on first, so the assert below shows that Start turns it off
		// for a locked button.
		scene.button.unLocked = false;
		scene.button.GreenSignal.SetActive (true);
		scene.button.gameObject.SendMessage ("Start");
		Assert.False (scene.button.GreenSignal.activeInHierarchy);
		Assert.DoesNotContain (scene.button.StarImages, star => star.activeInHierarchy);
	}

	[Fact]
	public void WeatherJob () {
		Scene scene = new Scene (10);
		scene.weather.gameObject.SendMessage ("Start");
		Assert.Same (scene.weather.SnowSkybox, RenderSettings.skybox);
		Assert.True (scene.weather.snow[0].activeInHierarchy);

		scene = new Scene (12);
		// Start is re-sent up to 200 times until the rain skybox appears; snow must never appear,
		// and the rain object must be active exactly when rain is chosen.
		for (int i = 0; i < 200 && RenderSettings.skybox != scene.weather.RainSkybox; i++) {
			scene.weather.gameObject.SendMessage ("Start");
			Assert.NotSame (scene.weather.SnowSkybox, RenderSettings.skybox);
			Assert.Equal (RenderSettings.skybox == scene.weather.RainSkybox, scene.weather.rain[0].activeInHierarchy);
		}
		Assert.Same (scene.weather.RainSkybox, RenderSettings.skybox);
		Assert.Same (scene.trainSound.RainTrainSound, scene.trainSound.GetComponent<AudioSource> ().clip);
	}

	[Fact]
	public void ComboHelpJob () {
		Scene scene = new Scene (1);
		scene.help.StartHelp ();
		Assert.True (scene.help.AllHelps[0].activeInHierarchy);
		Assert.False (scene.train.Helps[0].activeInHierarchy);
		// StartHelp is expected to pause time by setting the scale to 0.
		Assert.Equal (0, Time.timeScale);
		scene.help.ShowNext ();
		Assert.False (scene.help.AllHelps[0].activeInHierarchy);
		Assert.True (scene.help.AllHelps[1].activeInHierarchy);
		scene.help.ShowNext ();
		Assert.Equal (1, Time.timeScale);
		Assert.False (scene.help.gameObject.activeInHierarchy);
	}

	[Fact]
	public void DoorJob () {
		Scene scene = new Scene (1);
		// Three clicks must alternate clips 4, 5, 4.
		foreach (int sound in new[] { 4, 5, 4 }) {
			scene.door.OnPointerClick (null);
			Assert.Same (scene.sounds.Sounds[sound], scene.sounds.GetComponent<AudioSource> ().clip);
		}
		// The click without an instance must not throw. The restored click then expects Sounds[4]
		// rather than 5, so the click made without an instance still counts in the alternation.
		BGSoundManager.instance = null;
		scene.door.OnPointerClick (null);
		BGSoundManager.instance = scene.sounds;
		scene.door.OnPointerClick (null);
		Assert.Same (scene.sounds.Sounds[4], scene.sounds.GetComponent<AudioSource> ().clip);
	}

}
