/// <summary>
/// Moves a person each physics step between four string states. KaradaDuruyor and Yuruyor run on
/// land with gravity and the body capsule; Yuzuyor and DenizdeDuruyor run in water with gravity
/// off, the Bel capsule in use and the height pinned. Step counts checked against SayacSiniri
/// decide each switch, and each stop-to-move switch subtracts about 180 from the target yaw. An
/// upward ray from Kafa forces walking or a turn-around depending on the tag it hits. A switch into
/// a state checked later in the method is acted on in the same step.
/// </summary>
[System.Serializable]
public class InsanHareket : UnityEngine.MonoBehaviour
{
	public string Durum;
	public int Sayac;
	/// <summary>
	/// Step limit: 100–450 from Start, then 250–999 once swimming begins, because the integer Range
	/// excludes its upper bound.
	/// </summary>
	public float SayacSiniri;
	public float DonmeYonu;
	public float DonusHizi;
	public UnityEngine.Transform Bel;
	public UnityEngine.Transform Kafa;
	public InsanHareket()
	{
		Durum = "KaradaDuruyor";
		DonmeYonu = 180;
		DonusHizi = 0.5f;
	}
	public virtual void Start()
	{
		SayacSiniri = UnityEngine.Random.Range(100, 451);
	}
	public virtual void FixedUpdate()
	{
		Sayac++;
		UnityEngine.Vector3 YerDebug = Kafa.transform.TransformDirection(UnityEngine.Vector3.up);
		UnityEngine.RaycastHit Hit;
		UnityEngine.Debug.DrawRay(Kafa.transform.position, YerDebug * 2, UnityEngine.Color.green);
		transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, UnityEngine.Quaternion.Euler(0, DonmeYonu, 0), DonusHizi);
		UnityEngine.Vector3 pozisyon = transform.position;
		pozisyon.x = 0;
		transform.position = pozisyon;
		// Runs after this step's Slerp, so a negative yaw is aimed at for one step before it is
		// replaced; for example 180 - 181 = -1 becomes 180, while 180 - 180 = 0 is kept.
		if (DonmeYonu < 0)
		{
			DonmeYonu = 180;
		}
		if (UnityEngine.Physics.Raycast(Kafa.transform.position, YerDebug, out Hit, 2))
		{
			if (Hit.collider.gameObject.tag == "Kara")
			{
				pozisyon = transform.position;
				pozisyon.y = 1;
				transform.position = pozisyon;
				Durum = "Yuruyor";
			}
			// Hitting the boundary tag turns the person around at full Slerp speed; DonusHizi
			// stays 1 until a standing state sets it back to 0.1.
			if (Hit.collider.gameObject.tag == "AdaninSiniri")
			{
				DonusHizi = 1;
				DonmeYonu -= 180;
			}
		}
		if (Durum == "KaradaDuruyor")
		{
			DonusHizi = 0.1f;
			animation.CrossFade("Idle01");
			rigidbody.useGravity = true;
			GetComponent<UnityEngine.CapsuleCollider>().enabled = true;
			Bel.GetComponent<UnityEngine.CapsuleCollider>().enabled = false;
			rigidbody.constraints = UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezeRotationX | UnityEngine.RigidbodyConstraints.FreezeRotationY | UnityEngine.RigidbodyConstraints.FreezeRotationZ;
			if (Sayac > SayacSiniri)
			{
				Durum = "Yuruyor";
				DonmeYonu -= UnityEngine.Random.Range(180, 182);
				Sayac = 0;
			}
		}
		if (Durum == "Yuruyor")
		{
			animation.CrossFade("Yurume01");
			rigidbody.useGravity = true;
			GetComponent<UnityEngine.CapsuleCollider>().enabled = true;
			Bel.GetComponent<UnityEngine.CapsuleCollider>().enabled = false;
			transform.Translate(0, 0, 0.05f);
			rigidbody.constraints = UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezeRotationX | UnityEngine.RigidbodyConstraints.FreezeRotationY | UnityEngine.RigidbodyConstraints.FreezeRotationZ;
			// Sayac is not reset here, so KaradaDuruyor hands back to Yuruyor on the next step
			// whenever Sayac already exceeds SayacSiniri.
			if (Sayac > 200)
			{
				Durum = "KaradaDuruyor";
			}
			// Walking below local y -1 counts as entering the water: the body is clamped to -1 and
			// a longer swim limit is drawn.
			if (transform.localPosition.y < -1)
			{
				pozisyon = transform.localPosition;
				pozisyon.y = -1;
				transform.localPosition = pozisyon;
				SayacSiniri = UnityEngine.Random.Range(250, 1000);
				Durum = "Yuzuyor";
			}
		}
		if (Durum == "Yuzuyor")
		{
			pozisyon = transform.localPosition;
			pozisyon.y = -1;
			transform.localPosition = pozisyon;
			animation.CrossFade("Yuzme01");
			rigidbody.useGravity = false;
			GetComponent<UnityEngine.CapsuleCollider>().enabled = false;
			Bel.GetComponent<UnityEngine.CapsuleCollider>().enabled = true;
			transform.Translate(0, 0, 0.06f);
			rigidbody.constraints = UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionY | UnityEngine.RigidbodyConstraints.FreezeRotationX | UnityEngine.RigidbodyConstraints.FreezeRotationY | UnityEngine.RigidbodyConstraints.FreezeRotationZ;
			if (Sayac > SayacSiniri)
			{
				Durum = "DenizdeDuruyor";
				Sayac = 0;
			}
		}
		if (Durum == "DenizdeDuruyor")
		{
			DonusHizi = 0.1f;
			animation.CrossFade("YuzmeIdle");
			pozisyon = transform.localPosition;
			pozisyon.y = -2.218236f;
			transform.localPosition = pozisyon;
			rigidbody.constraints = UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionY | UnityEngine.RigidbodyConstraints.FreezePositionZ | UnityEngine.RigidbodyConstraints.FreezeRotationX | UnityEngine.RigidbodyConstraints.FreezeRotationY | UnityEngine.RigidbodyConstraints.FreezeRotationZ;
			// Floats for half the swim limit: with SayacSiniri at 600, it swims again after more
			// than 300 steps.
			if (Sayac > SayacSiniri / 2)
			{
				Durum = "Yuzuyor";
				DonmeYonu -= UnityEngine.Random.Range(180, 182);
				Sayac = 0;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
