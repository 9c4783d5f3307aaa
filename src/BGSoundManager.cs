/*
 * Publishes its latest awakened instance statically and plays Sounds[index] through the attached
 * AudioSource.
 */
using UnityEngine;

public class BGSoundManager : MonoBehaviour {

	public static BGSoundManager instance;

	public AudioClip[] Sounds;

	void Awake () {
		instance = this;
	}

	public void PlaySound (int index) {
		AudioSource source = GetComponent<AudioSource>();
		source.clip = Sounds[index];
		source.Play();
	}

}
