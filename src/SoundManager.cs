/*
 * Plays clips loaded by name from Resources through one AudioSource; Awake stores the latest
 * instance in a static field.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public static SoundManager instance;
	public AudioSource source;

	void Awake () {
		instance = this;
	}

	public void LoadSound (string name, float volume, float pitch) {
		source.PlayOneShot (Resources.Load<AudioClip> (name), volume);
	}

	public void UnloadAllSound () {
		source.Stop ();
	}

	/// <summary>
	/// Setting a new clip replaces any music already playing.
	/// </summary>
	public void LoadMusic (string name, float volume) {
		source.clip = Resources.Load<AudioClip> (name);
		source.volume = volume;
		source.Play ();
	}
}
