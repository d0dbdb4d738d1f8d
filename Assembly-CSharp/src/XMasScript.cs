/*
 * Plays the drum sound effect unless it is already playing.
 */
using UnityEngine;

public class XMasScript : MonoBehaviour {
	public void PlayDrum()
	{
		if (!AudioController.IsPlaying("SE_Drum"))
			AudioController.Play("SE_Drum");
	}
}
