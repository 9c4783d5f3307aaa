/*
 * Shows a sequence of help panels with time paused; each ShowNext call advances one panel, and
 * after the last panel it resumes time and hides itself.
 */
using UnityEngine;

public class ComboHelp : MonoBehaviour {

	private int CurHelp;

	public GameObject[] AllHelps;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void StartHelp () {

		AllHelps [CurHelp].SetActive (true);

		TrainController.instance.HideOtherHelps ();

		Time.timeScale = 0f;
	}

	public void ShowNext () {

		if (CurHelp < AllHelps.Length-1) {
			AllHelps[CurHelp].SetActive(false);
			CurHelp ++;
			AllHelps[CurHelp].SetActive(true);
		} else {
			Time.timeScale = 1f;
			this.gameObject.SetActive(false);
		}




	}

}
