/*
 * Publishes its latest awakened instance statically, holds the current level and deactivates every
 * object in Helps.
 */
using UnityEngine;

public class TrainController : MonoBehaviour {

	public static TrainController instance;

	public int CurLevel;

	public GameObject[] Helps;

	void Awake () {
		instance = this;
	}

	public void HideOtherHelps () {

		for (int i=0; i<Helps.Length; i++) {
			Helps[i].SetActive(false);
		}

	}

}
