/*
 * Each physics step pins the object's world y to 1.2 and lowers the particle emitter's maxEnergy
 * by 0.1, destroying the object once it becomes negative.
 */
using UnityEngine;

[System.Serializable]
public class ParcacikKontrolluYokOlma : MonoBehaviour
{
	public virtual void FixedUpdate()
	{
		Vector3 pozisyon = transform.position;
		pozisyon.y = 1.2f;
		transform.position = pozisyon;
		particleEmitter.maxEnergy = particleEmitter.maxEnergy - 0.1f;
		if (particleEmitter.maxEnergy < 0)
		{
			Object.Destroy(gameObject);
		}
	}
	
	public ParcacikKontrolluYokOlma()
	{
	}
}
