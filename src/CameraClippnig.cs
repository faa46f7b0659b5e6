/*
 * Pulls the following camera closer while any collider overlaps a one-unit sphere around it, and
 * eases it back out to the distance it started with once nothing overlaps.
 */
using UnityEngine;

public class CameraClippnig : MonoBehaviour
{
	public bool infront;

	private float defaultDistance;

	private float newDistance;

	private SmoothFollowArrow1 cam;

	private void Awake()
	{
		cam = GetComponent<SmoothFollowArrow1>();
	}

	private void Start()
	{
		infront = false;
		// The starting distance is recorded once and caps how far the camera returns.
		newDistance = defaultDistance = cam.distance;
	}

	private void LateUpdate()
	{
		FrontCheckSphere();
		if (infront)
		{
			newDistance = cam.distance;
			// The target sits 0.5 closer than the current distance each frame until it reaches 2
			// or less, for example 5 gives 4.5.
			if (newDistance > 2f)
			{
				newDistance -= 0.5f;
			}
			cam.distance = Mathf.Lerp(cam.distance, newDistance, 9f * Time.deltaTime);
		}
		else
		{
			if (newDistance < defaultDistance)
			{
				newDistance = Mathf.Min(newDistance + 0.5f, defaultDistance);
			}
			// The camera eases back out at a lower rate than it pulls in.
			cam.distance = Mathf.Lerp(cam.distance, newDistance, 2f * Time.deltaTime);
		}
	}

	private void FrontCheckSphere()
	{
		Collider[] colliders = Physics.OverlapSphere(transform.position, 1f);
		if (colliders.Length == 0)
		{
			infront = false;
		}
		else
		{
			infront = true;
		}
	}

	private void FrontCheckRay()
	{
		Ray ray = new Ray(transform.position, transform.forward);
		RaycastHit raycastHit;
		if (Physics.Raycast(ray, out raycastHit, cam.distance))
		{
			if (raycastHit.collider.tag != "Player")
			{
				infront = true;
			}
			Debug.DrawLine(transform.position, raycastHit.point, Color.red);
		}
		else
		{
			infront = false;
		}
	}
}
