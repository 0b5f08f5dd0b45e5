using UnityEngine;

[System.Serializable]
public class ParcacikKontrolluYokOlma : MonoBehaviour
{
	public virtual void FixedUpdate()
	{
		// Pins the emitter to y = 1.2 every physics step, whatever moves it.
		float sabitY = 1.2f;
		Vector3 pozisyon = ((Component)this).transform.position;
		pozisyon.y = sabitY;
		((Component)this).transform.position = pozisyon;
		((Component)this).particleEmitter.maxEnergy = (((Component)this).particleEmitter.maxEnergy - 0.1f);
		if ((((Component)this).particleEmitter.maxEnergy < 0))
		{
			Object.Destroy((Object)(((Component)this).gameObject));
		}
	}
	
	public ParcacikKontrolluYokOlma()
	{
	}
}
