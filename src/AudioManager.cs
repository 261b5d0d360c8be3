using UnityEngine;

public class AudioManager : BaseSingleton<AudioManager> {
	public enum Type
	{
		OpenBox,
	}

	AudioSource source;

	/// <summary>
	/// Plays the clip Resources "Sound/" + type.
	/// </summary>
	public void PlaySound(Type type)
	{
		if (source == null)
		{
			source = new GameObject("Audio").AddComponent<AudioSource>();
		}
		source.PlayOneShot(Resources.Load<AudioClip>("Sound/" + type));
	}
}
