/*
 * Holds a serialized Animator; both public handlers have empty bodies.
 */
using UnityEngine;

public class BikeScript : MonoBehaviour
{
	[SerializeField]
	private Animator _animator;

	public void OnClickBadge()
	{
	}

	public void EndAnim()
	{
	}
}
