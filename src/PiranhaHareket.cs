using UnityEngine;

[System.Serializable]
public class PiranhaHareket : MonoBehaviour
{
	
	public float YuzmeHizi;
	
	public Transform HareketYonlendirmeObjesi;
	
	public Transform EskiObje;
	
	public PiranhaHareket()
	{
		YuzmeHizi = 3;
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void FixedUpdate()
	{
		// Looks up the current target by tag every step; if no object carries the tag, this
		// throws.
		EskiObje = GameObject.FindWithTag("HareketYonlendirmeObjesi").transform;
		float mesafe = Vector3.Distance(EskiObje.position, ((Component)this).transform.position);
		Quaternion hedefYonu = Quaternion.LookRotation((EskiObje.position - ((Component)this).transform.position));
		float fareX;
		float fareY;
		Ray isin;
		RaycastHit carpma;
		Transform yeniObje;
		float sabitX = 0;
		Vector3 yerelKonum = ((Component)this).transform.localPosition;
		float yeniObjeX;
		Vector3 yeniObjeKonumu;
		// Keeps the piranha on local x = 0 so it moves in a 2D plane.
		yerelKonum.x = sabitX;
		((Component)this).transform.localPosition = yerelKonum;
		// Within 0.25 of the target it stops and idles. At exactly 0.25 neither branch runs, so
		// the previous velocity and animation stay.
		if ((mesafe < 0.25f))
		{
			((Component)this).rigidbody.useGravity = false;
			YuzmeHizi = 0;
			((Component)this).rigidbody.velocity = (((Component)this).transform.forward * YuzmeHizi);
			((Component)this).animation.CrossFade("Take 001");
		}
		if ((mesafe > 0.25f))
		{
			((Component)this).rigidbody.useGravity = false;
			YuzmeHizi = PiranhaOzellikler.Piranha_YuzmeHizi;
			((Component)this).animation.CrossFade("Yuzme");
			((Component)this).transform.rotation = Quaternion.Slerp(((Component)this).transform.rotation, hedefYonu, (Time.deltaTime * 7.5f));
			((Component)this).rigidbody.velocity = (((Component)this).transform.forward * YuzmeHizi);
		}
		fareX = Input.mousePosition.x;
		fareY = Input.mousePosition.y;
		isin = Camera.main.ScreenPointToRay(new Vector3(fareX, fareY, 0));
		carpma = default(RaycastHit);
		// A left click or hold on a collider tagged "Deniz" within 200 units replaces the target.
		// While the button is held, this happens every physics step.
		if ((Physics.Raycast(isin, out carpma, 200) && (((Component)((Component)carpma.collider).transform).tag == "Deniz")) && Input.GetMouseButton(0))
		{
			Object.Destroy((Object)(((Component)EskiObje).gameObject));
			yeniObje = (Transform)(object)Object.Instantiate((Object)HareketYonlendirmeObjesi, carpma.point, Quaternion.identity);
			yeniObjeX = 0;
			yeniObjeKonumu = ((Component)yeniObje).transform.position;
			// The new target is placed at x = 0 to match the piranha's plane.
			yeniObjeKonumu.x = yeniObjeX;
			((Component)yeniObje).transform.position = yeniObjeKonumu;
		}
	}
}
