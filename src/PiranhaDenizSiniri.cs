using UnityEngine;

[System.Serializable]
public class PiranhaDenizSiniri : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void FixedUpdate()
	{
		float ustSinir;
		Vector3 ustKonum;
		float altSinir;
		Vector3 altKonum;
		float onSinir;
		Vector3 onKonum;
		float arkaSinir;
		Vector3 arkaKonum;
		// Clamps the piranha inside the sea box: y in [-54.9, 1.3], z in [-300, 30]. x is not
		// limited here.
		if ((((Component)this).transform.position.y > 1.3f))
		{
			ustSinir = 1.3f;
			ustKonum = ((Component)this).transform.position;
			ustKonum.y = ustSinir;
			((Component)this).transform.position = ustKonum;
		}
		if ((((Component)this).transform.position.y < -54.9f))
		{
			altSinir = -54.9f;
			altKonum = ((Component)this).transform.position;
			altKonum.y = altSinir;
			((Component)this).transform.position = altKonum;
		}
		if ((((Component)this).transform.position.z > 30.0f))
		{
			onSinir = 30.0f;
			onKonum = ((Component)this).transform.position;
			onKonum.z = onSinir;
			((Component)this).transform.position = onKonum;
		}
		if ((((Component)this).transform.position.z < -300.0f))
		{
			arkaSinir = -300.0f;
			arkaKonum = ((Component)this).transform.position;
			arkaKonum.z = arkaSinir;
			((Component)this).transform.position = arkaKonum;
		}
	}
	
	public PiranhaDenizSiniri()
	{
	}
}
