/// <summary>
/// Sets up a boat carrying one random person: Start picks one of four prefabs, spawns it at
/// InsanOlusmaPozisyonu and parents it to the boat so it rides along. The passenger's InsanHareket
/// and InsanSaglik are switched off and its Rigidbody is made kinematic. While aboard, it neither
/// moves by itself, reacts to damage, nor is pushed by physics; it only plays Idle01. ByDistance
/// compares the distances of two objects from the boat for sorting.
/// </summary>
[System.Serializable]
public class Tekne01 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject AnlikYolNoktasi;
	/// <summary>
	/// Starts at 100 from the constructor; a serialized value set in the Inspector replaces it.
	/// </summary>
	public int TekneHasar;
	public int OlusacakInsanTipi;
	public UnityEngine.Texture2D TekneHasar_90;
	public UnityEngine.Texture2D TekneHasar_70;
	public UnityEngine.Texture2D TekneHasar_50;
	public UnityEngine.Transform InsanOlusmaPozisyonu;
	public UnityEngine.GameObject BulunacakInsan01;
	public UnityEngine.GameObject InsanTipi01;
	public UnityEngine.GameObject InsanTipi02;
	public UnityEngine.GameObject InsanTipi03;
	public UnityEngine.GameObject InsanTipi04;
	public UnityEngine.GameObject Insan;
	public Tekne01()
	{
		TekneHasar = 100;
	}
	public virtual void Start()
	{
		// The integer Range excludes 4, giving 0–3 to match the four blocks below, so exactly one
		// of them runs.
		OlusacakInsanTipi = UnityEngine.Random.Range(0, 4);
		if (OlusacakInsanTipi == 0)
		{
			BulunacakInsan01 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(InsanTipi01, InsanOlusmaPozisyonu.transform.position, InsanOlusmaPozisyonu.transform.rotation);
			BulunacakInsan01.GetComponent<InsanHareket>().enabled = false;
			BulunacakInsan01.GetComponent<InsanSaglik>().enabled = false;
			BulunacakInsan01.GetComponent<UnityEngine.Rigidbody>().isKinematic = true;
			BulunacakInsan01.animation.CrossFade("Idle01");
			// Parenting last keeps the spawn pose in world space, and from then on the passenger
			// follows the boat.
			BulunacakInsan01.transform.parent = transform;
		}
		if (OlusacakInsanTipi == 1)
		{
			BulunacakInsan01 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(InsanTipi02, InsanOlusmaPozisyonu.transform.position, InsanOlusmaPozisyonu.transform.rotation);
			BulunacakInsan01.GetComponent<InsanHareket>().enabled = false;
			BulunacakInsan01.GetComponent<InsanSaglik>().enabled = false;
			BulunacakInsan01.GetComponent<UnityEngine.Rigidbody>().isKinematic = true;
			BulunacakInsan01.animation.CrossFade("Idle01");
			BulunacakInsan01.transform.parent = transform;
		}
		if (OlusacakInsanTipi == 2)
		{
			BulunacakInsan01 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(InsanTipi03, InsanOlusmaPozisyonu.transform.position, InsanOlusmaPozisyonu.transform.rotation);
			BulunacakInsan01.GetComponent<InsanHareket>().enabled = false;
			BulunacakInsan01.GetComponent<InsanSaglik>().enabled = false;
			BulunacakInsan01.GetComponent<UnityEngine.Rigidbody>().isKinematic = true;
			BulunacakInsan01.animation.CrossFade("Idle01");
			BulunacakInsan01.transform.parent = transform;
		}
		if (OlusacakInsanTipi == 3)
		{
			BulunacakInsan01 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(InsanTipi04, InsanOlusmaPozisyonu.transform.position, InsanOlusmaPozisyonu.transform.rotation);
			BulunacakInsan01.GetComponent<InsanHareket>().enabled = false;
			BulunacakInsan01.GetComponent<InsanSaglik>().enabled = false;
			BulunacakInsan01.GetComponent<UnityEngine.Rigidbody>().isKinematic = true;
			BulunacakInsan01.animation.CrossFade("Idle01");
			BulunacakInsan01.transform.parent = transform;
		}
	}
	/// <summary>
	/// Compares b's distance to a's, so List.Sort with this comparison orders the farthest first.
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
