/*
 * Picks one weather look when the scene starts. It hides every rain and snow object, then either
 * rolls a random number or forces snow on certain levels. It then sets the skybox, the directional
 * light and the fog to match. Only the rain and snow looks also switch on an object group.
 */
using UnityEngine;

public class ChangingWeather : MonoBehaviour {


	public Material RainSkybox;		
	public Material SnowSkybox;
	public Material SnowSkyboxRain;
	public Material EveningSkybox;
	public Material NrmlSkyBox;
	public GameObject[] rain;
	public GameObject[] snow;


	public bool isRain;
	public bool isSnow;



	GameObject dirlight;

	// Use this for initialization
	void Start () {
		hideallWeather ();

		// Looks the light up under either spelling of its name; if neither exists, dirlight stays
		// null and the later GetComponent calls fail.
		if(GameObject.Find("Directional light")){
			dirlight = GameObject.Find("Directional light");
		}else dirlight = GameObject.Find("Directional Light");


		// The integer overload of Range excludes the upper bound, so the roll is 1 to 9.
		int curWeat = Random.Range(1,10);


		// On these levels the roll becomes 4 and isSnow is set. Because hideallWeather cleared
		// isSnow, this is the only way to reach the snow branch.
		if (TrainController.instance.CurLevel == 3 ||
		    TrainController.instance.CurLevel == 4 ||
		    TrainController.instance.CurLevel == 10 ||
		    TrainController.instance.CurLevel == 11 ||
		    TrainController.instance.CurLevel == 17 ||
		    TrainController.instance.CurLevel == 18)
		{
			
			isSnow = true;
			curWeat = 4;
		}



		// Rolls 1 and 2 give rain.
		if(curWeat < 3) {

			EnableRain();

			RenderSettings.skybox = RainSkybox;
				
			dirlight.GetComponent<Light>().intensity = 0.3f;
			
			dirlight.GetComponent<Light>().color = new Color (0.611F, 0.611F, 0.611F, 1);
			
			RenderSettings.fogColor = new Color (0.447F, 0.445F, 0.423F, 1);
		

		if (TrainSound.instance) {
			TrainSound.instance.changeTrainSound();
		}
		

		}  else if (curWeat < 5 && isSnow) {

			EnableSnow();


			RenderSettings.skybox = SnowSkybox;
			
			dirlight.GetComponent<Light>().intensity = 1f;

			RenderSettings.fogColor = new Color (0.611F, 0.611F, 0.611F, 1);
			
			RenderSettings.fogDensity = 0.0004f;

		}  else if (curWeat < 7) {
			
			// Rolls 3 to 6 land here unless snow was forced, so an ordinary roll of 3 or 4 gives
			// evening.
			RenderSettings.skybox = EveningSkybox;
			
			dirlight.GetComponent<Light>().intensity = 0.5f;
			
			dirlight.GetComponent<Light>().color = new Color (0.384F, 0.333F, 0.156F, 1);
			
			RenderSettings.fogColor = new Color (0.6908F,0.521F,0.2f, 1);
			
			RenderSettings.fogDensity = 0.0002f;
			
		} else {

			// Rolls 7 to 9; fog density keeps its existing value.
			RenderSettings.skybox = NrmlSkyBox;
			
			dirlight.GetComponent<Light>().intensity = 1f;
			
			dirlight.GetComponent<Light>().color = new Color (0.972F, 0.964F, 0.862F, 1);
			
			RenderSettings.fogColor = new Color (0.717F, 0.725F, 0.729F, 1);
			
		}





	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Runs first in Start so that only the group chosen afterwards ends up active.
	/// </summary>
	void hideallWeather () {

		isRain = false;
		isSnow = false;

		for (int i=0; i<rain.Length; i++) {
			rain [i].SetActive(false);

		}

		for (int i=0; i<snow.Length; i++) {
			snow[i].SetActive(false);
			
		}

	}

	void EnableRain (){


		for (int i=0; i<rain.Length; i++) {
			rain [i].SetActive(true);
		}


	}
	void EnableSnow (){

		for (int i=0; i<snow.Length; i++) {
			snow[i].SetActive(true);
			
		}

	}


}
