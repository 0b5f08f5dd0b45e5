// Stand-in for the engine's stock camera-follow script: while enabled it keeps its object at the
// offset it started with from the target.
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	Vector3 offset;

	void Start()
	{
		if (target != null) offset = transform.position - target.position;
	}

	void LateUpdate()
	{
		if (target != null) transform.position = target.position + offset;
	}
}
