/*
 * Each frame gathers the objects tagged YolNoktasi, orders them by distance and stores the nearest
 * in Objeler; if none exist, Objeler keeps its previous value.
 */
using System.Collections.Generic;

[System.Serializable]
public class Deneme : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Objeler;
	public virtual void Update()
	{
		UnityEngine.GameObject[] noktalar = UnityEngine.GameObject.FindGameObjectsWithTag("YolNoktasi");
		List<UnityEngine.GameObject> yakinlar = new List<UnityEngine.GameObject>(noktalar);
		yakinlar.Sort(ByDistance);
		foreach (UnityEngine.GameObject nokta in yakinlar)
		{
			Objeler = nokta;
		}
	}
	/// <summary>
	/// The reversed comparison sorts the farthest first, so the loop ends on the nearest: with
	/// points at 3 and 8 units the order is 8 then 3.
	/// </summary>
	public virtual int ByDistance(UnityEngine.GameObject a, UnityEngine.GameObject b)
	{
		float distA = UnityEngine.Vector3.Distance(transform.position, a.transform.position);
		return UnityEngine.Vector3.Distance(transform.position, b.transform.position).CompareTo(distA);
	}
	public virtual void Main()
	{
	}
}
