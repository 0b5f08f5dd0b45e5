/*
 * For the first 120 physics steps, counted in Sayac, HareketObjesi's local position is held at y
 * -13 and z -139.4106, with x left free.
 */
using UnityEngine;

[System.Serializable]
public class PiranhaBaslangic : MonoBehaviour
{
	
	public int Sayac;
	
	public Transform HareketObjesi;
	
	public virtual void Start()
	{
	}
	
	public virtual void FixedUpdate()
	{
		if (Sayac < 120)
		{
			Sayac++;
			Vector3 konumY = HareketObjesi.transform.localPosition;
			konumY.y = -13;
			HareketObjesi.transform.localPosition = konumY;
			Vector3 konumZ = HareketObjesi.transform.localPosition;
			konumZ.z = -139.4106f;
			HareketObjesi.transform.localPosition = konumZ;
		}
		// Unity reports a destroyed object as null, so this component removes itself after its
		// target is gone.
		if (HareketObjesi == null)
		{
			Object.Destroy(GetComponent(typeof(PiranhaBaslangic)));
		}
	}
	
	public PiranhaBaslangic()
	{
	}
}
