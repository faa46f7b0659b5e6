/*
 * Each late update places this object distance units behind the target along the target's forward
 * direction.
 */
using UnityEngine;

public class SmoothFollowArrow1 : MonoBehaviour
{
	public Transform target;

	public float distance = 10f;

	private void LateUpdate()
	{
		transform.position = target.position - target.forward * distance;
	}
}
