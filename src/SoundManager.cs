/*
 * Keeps the last awakened instance in a static field and plays its unlock or click audio source on
 * request.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;

	public AudioSource levelUnlockSound, clickPlaySound;

	void Awake()
	{
		Instance = this;
	}

	public void SoundLevelUnlock()
	{
		levelUnlockSound.Play();
	}

	public void SoundClickPlay()
	{
		clickPlaySound.Play();
	}
}
