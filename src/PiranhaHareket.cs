/*
 * Steers the piranha toward the object tagged HareketYonlendirmeObjesi, which is looked up again
 * every physics step. Holding the left mouse button over a collider tagged Deniz within 200 units
 * destroys that marker and places a new HareketYonlendirmeObjesi instance at the hit point with x
 * forced to 0. Within 0.25 units the fish stops; farther away it turns toward the marker and swims
 * at PiranhaOzellikler.Piranha_YuzmeHizi.
 */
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
		EskiObje = GameObject.FindWithTag("HareketYonlendirmeObjesi").transform;
		float mesafe = Vector3.Distance(EskiObje.position, transform.position);
		Quaternion hedefYonu = Quaternion.LookRotation(EskiObje.position - transform.position);
		float fareX;
		float fareY;
		Ray isin;
		RaycastHit carpma;
		Transform yeniObje;
		Vector3 yerelKonum = transform.localPosition;
		Vector3 yeniObjeKonumu;
		// Local x is reset to 0 every step, which keeps movement in the y-z plane.
		yerelKonum.x = 0;
		transform.localPosition = yerelKonum;
		// A distance of exactly 0.25 matches neither branch, so velocity and animation keep their
		// previous values.
		if (mesafe < 0.25f)
		{
			rigidbody.useGravity = false;
			YuzmeHizi = 0;
			rigidbody.velocity = transform.forward * YuzmeHizi;
			animation.CrossFade("Take 001");
		}
		if (mesafe > 0.25f)
		{
			rigidbody.useGravity = false;
			YuzmeHizi = PiranhaOzellikler.Piranha_YuzmeHizi;
			animation.CrossFade("Yuzme");
			transform.rotation = Quaternion.Slerp(transform.rotation, hedefYonu, Time.deltaTime * 7.5f);
			rigidbody.velocity = transform.forward * YuzmeHizi;
		}
		fareX = Input.mousePosition.x;
		fareY = Input.mousePosition.y;
		isin = Camera.main.ScreenPointToRay(new Vector3(fareX, fareY, 0));
		if (Physics.Raycast(isin, out carpma, 200) && carpma.collider.transform.tag == "Deniz" && Input.GetMouseButton(0))
		{
			Object.Destroy(EskiObje.gameObject);
			yeniObje = (Transform)Object.Instantiate(HareketYonlendirmeObjesi, carpma.point, Quaternion.identity);
			yeniObjeKonumu = yeniObje.transform.position;
			yeniObjeKonumu.x = 0;
			yeniObje.transform.position = yeniObjeKonumu;
		}
	}
}
