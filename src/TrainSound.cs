/*
 * Publishes its latest awakened instance statically and swaps its AudioSource clip to
 * RainTrainSound before playing.
 */
using UnityEngine;

public class TrainSound : MonoBehaviour {

	public static TrainSound instance;

	public AudioClip RainTrainSound;

	void Awake () {
		instance = this;
	}

	public void changeTrainSound () {
		AudioSource source = GetComponent<AudioSource>();
		source.clip = RainTrainSound;
		source.Play();
	}

}
