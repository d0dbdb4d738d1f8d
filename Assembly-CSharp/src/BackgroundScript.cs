/*
 * Two click handlers each emit a burst of three particles from their own particle system and then
 * start it playing.
 */
using UnityEngine;

public class BackgroundScript : MonoBehaviour {
	[SerializeField]
	private ParticleSystem _particleSystem1;
	[SerializeField]
	private ParticleSystem _particleSystem2;

	public void OnClickCha1 ()
	{
		_particleSystem1.Emit(3);
		_particleSystem1.Play();
	}

	public void OnClickCha2 ()
	{
		_particleSystem2.Emit(3);
		_particleSystem2.Play();
	}
}
