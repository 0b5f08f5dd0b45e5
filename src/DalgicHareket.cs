/// <summary>
/// Drives a diver each physics step with a string state machine that alternates between idling and
/// swimming along local z, facing a yaw of 0 or 180 degrees. The facing flips at the z bounds or
/// when something is ahead. DalgicSaglik sets Durum to Kacis and disables this component during a
/// hit. Once it is re-enabled, the diver rises while below -2.1 and is frozen in place once above
/// it.
/// </summary>
[System.Serializable]
public class DalgicHareket : UnityEngine.MonoBehaviour
{
	public string Durum;
	public int DurumSayaci;
	/// <summary>
	/// Facing choice: 0 sets DonmeYonu to 0 and 1 sets it to 180; each decrement flips it, because
	/// -1 is reset to 1 at the end of the step.
	/// </summary>
	public int Yon;
	public int GeriDonus;
	public float DonmeYonu;
	public DalgicHareket()
	{
		Durum = "DenizDibiIdle";
	}
	public virtual void Start()
	{
	}
	public virtual void FixedUpdate()
	{
		UnityEngine.Vector3 forward;
		UnityEngine.RaycastHit hit;
		UnityEngine.Vector3 pozisyon = transform.localPosition;
		pozisyon.x = 0;
		transform.localPosition = pozisyon;
		UnityEngine.Quaternion donus = transform.localRotation;
		donus.x = 0;
		transform.localRotation = donus;
		donus = transform.localRotation;
		donus.z = 0;
		transform.localRotation = donus;
		forward = transform.TransformDirection(UnityEngine.Vector3.forward);
		UnityEngine.Debug.DrawRay(transform.position, forward * 10, UnityEngine.Color.red);
		// Eases toward the chosen yaw by 30% per step instead of snapping to it.
		transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, UnityEngine.Quaternion.Euler(0, DonmeYonu, 0), 0.3f);
		if (Durum == "DenizDibiIdle")
		{
			DurumSayaci++;
			animation.CrossFade("Dalgic_Idle01");
			if (DurumSayaci > 500)
			{
				Durum = "DenizDibiYuzme";
				Yon = UnityEngine.Random.Range(0, 2);
				DurumSayaci = 0;
			}
			if (Yon == 0)
			{
				DonmeYonu = 0;
			}
			if (Yon == 1)
			{
				DonmeYonu = 180;
			}
		}
		if (Durum == "DenizDibiYuzme")
		{
			DurumSayaci++;
			animation.CrossFade("Yuzme01");
			transform.Translate(0, 0, 0.125f);
			if (Yon == 0)
			{
				DonmeYonu = 0;
			}
			if (Yon == 1)
			{
				DonmeYonu = 180;
			}
			if (DurumSayaci > 250)
			{
				Durum = "DenizDibiIdle";
				DurumSayaci = 0;
			}
		}
		if (Durum == "Kacis")
		if (transform.position.y < -2.1f)
		{
			animation.CrossFade("Dalgic_Yuzme01");
			rigidbody.velocity = transform.up * 6;
			rigidbody.constraints = UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ | UnityEngine.RigidbodyConstraints.FreezeRotationX | UnityEngine.RigidbodyConstraints.FreezeRotationY | UnityEngine.RigidbodyConstraints.FreezeRotationZ;
		}
		if (Durum == "Kacis")
		if (transform.position.y > -2.1f)
		{
			animation.CrossFade("YuzmeIdle");
			rigidbody.constraints = UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionY | UnityEngine.RigidbodyConstraints.FreezePositionZ | UnityEngine.RigidbodyConstraints.FreezeRotationX | UnityEngine.RigidbodyConstraints.FreezeRotationY | UnityEngine.RigidbodyConstraints.FreezeRotationZ;
		}

		if (transform.position.z > 30)
		{
			pozisyon = transform.position;
			pozisyon.z = 29;
			transform.position = pozisyon;
			Yon--;
		}
		if (transform.position.z < -300)
		{
			pozisyon = transform.position;
			pozisyon.z = -299;
			transform.position = pozisyon;
			Yon--;
		}
		// GeriDonus counts steps with an obstacle within 7.5 units and is not cleared when the way
		// is clear; because it wraps after 21, continuous contact flips the facing at counts 5,
		// 26, 47 and so on.
		if (UnityEngine.Physics.Raycast(transform.position, forward, out hit, 7.5f))
		{
			GeriDonus++;
			if (GeriDonus == 5)
			{
				Yon--;
			}
			if (GeriDonus > 20)
			{
				GeriDonus = 0;
			}
		}
		if (Yon < 0)
		{
			Yon = 1;
		}
	}
	public virtual void Main()
	{
	}
}
