/*
 * Each physics step clamps the world position to y between -54.9 and 1.3 and z between -300 and
 * 30, leaving x untouched. Each axis is written back separately, so an out-of-range y and z are
 * both corrected in the same step.
 */
using UnityEngine;

[System.Serializable]
public class PiranhaDenizSiniri : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void FixedUpdate()
	{
		if (transform.position.y > 1.3f)
		{
			Vector3 ustKonum = transform.position;
			ustKonum.y = 1.3f;
			transform.position = ustKonum;
		}
		if (transform.position.y < -54.9f)
		{
			Vector3 altKonum = transform.position;
			altKonum.y = -54.9f;
			transform.position = altKonum;
		}
		if (transform.position.z > 30.0f)
		{
			Vector3 onKonum = transform.position;
			onKonum.z = 30.0f;
			transform.position = onKonum;
		}
		if (transform.position.z < -300.0f)
		{
			Vector3 arkaKonum = transform.position;
			arkaKonum.z = -300.0f;
			transform.position = arkaKonum;
		}
	}
	
	public PiranhaDenizSiniri()
	{
	}
}
