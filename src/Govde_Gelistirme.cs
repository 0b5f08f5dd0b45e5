/*
 * Runs the shop button for one upgrade. The upgrade's level lives in the shared static
 * PiranhaOzellikler.Piranha_Govde_Seviye and is paid for from PiranhaDegiskenler.ToplamKan. Each
 * frame, Update shows the price or a max label and paints the level boxes. It sets the price and
 * target level for the current level, then buys on a left mouse release over the tagged button. A
 * purchase raises the level, and the next frame's level block turns that into a new price and
 * target. OnayDurumu and OnaySuresi then hold off further buys.
 */
using UnityEngine;

public class Govde_Gelistirme : MonoBehaviour {

	/// <summary>
	/// Price of the next level. The value 3 holds only until a level block from 1 to 5 replaces it,
	/// so at level 0 the first upgrade costs 3.
	/// </summary>
	public float Fiyat = 3f;
	public TextMesh Yazi;
	public TextMesh FiyatYazi;

	/// <summary>
	/// Level a purchase jumps to. Only the blocks for levels 1 to 4 write it, each as the current
	/// level plus one.
	/// </summary>
	public int SonrakiSeviye;

	/// <summary>
	/// A box counts as lit once its material color is exactly Color.red. That same test stops a
	/// level block from running again.
	/// </summary>
	public GameObject SeviyeKutusu01;
	public GameObject SeviyeKutusu02;
	public GameObject SeviyeKutusu03;
	public GameObject SeviyeKutusu04;
	public GameObject SeviyeKutusu05;

	public bool OnayDurumu;
	public int	OnaySuresi;

	// Use this for initialization
	public virtual void Start ()
	{
		// Dil_Ayari 1 picks Turkish and 0 picks English; any other value leaves Yazi as set in the
		// scene. Start runs once, so a later change of setting is not shown here.
		if(PlayerPrefs.GetInt("Dil_Ayari") == 1)
			Yazi.text = "Gövde";
		if(PlayerPrefs.GetInt("Dil_Ayari") == 0)
			Yazi.text = "Body";
	}
	
	public virtual void Update ()
	{
		// The price text updates every frame so it reflects the last frame's Fiyat, one frame
		// behind a level change.
		if(PiranhaOzellikler.Piranha_Govde_Seviye < 5)
			FiyatYazi.text = string.Empty + Fiyat + "LT";
		else{
			// At level 5 or above, the label shows a max word in the chosen language in place of a
			// price.
			if(PlayerPrefs.GetInt("Dil_Ayari") == 1)
				FiyatYazi.text = "SON";
			if(PlayerPrefs.GetInt("Dil_Ayari") == 0)
				FiyatYazi.text = "MAX";
		}

		///————————————————————————————
		/// Satın Alma Tuşuna Basılınca
		///————————————————————————————
		
		float Pos_x = Input.mousePosition.x;
		float Pos_y = Input.mousePosition.y;
		// The ray goes from the main camera through the cursor. The cast waits until after the
		// level blocks, so a click in this frame uses the price those blocks just set.
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Pos_x, Pos_y));
		RaycastHit hit = new RaycastHit();

		if(PiranhaOzellikler.Piranha_Govde_Seviye == 1 && SeviyeKutusu01.renderer.material.color != Color.red){
			// A block makes the lit boxes' materials once, while its top box is not yet red; only
			// level 1 to 5 lights any box.
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SonrakiSeviye = 2;
			Fiyat = 5f;
		}
		// For example, after a buy from level 1 to 2, box 2 is still not red. This block then runs
		// on the next frame, sets SonrakiSeviye 3 and Fiyat 12, and is skipped from then on.
		if(PiranhaOzellikler.Piranha_Govde_Seviye == 2 && SeviyeKutusu02.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SonrakiSeviye = 3;
			Fiyat = 12f;
		}
		if(PiranhaOzellikler.Piranha_Govde_Seviye == 3 && SeviyeKutusu03.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SeviyeKutusu03.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu03.renderer.material.color = Color.red;
			SonrakiSeviye = 4;
			Fiyat = 19f;
		}
		if(PiranhaOzellikler.Piranha_Govde_Seviye == 4 && SeviyeKutusu04.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SeviyeKutusu03.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu03.renderer.material.color = Color.red;
			SeviyeKutusu04.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu04.renderer.material.color = Color.red;
			SonrakiSeviye = 5;
			Fiyat = 26f;
		}
		// Level 5 sets no SonrakiSeviye, since the purchase check below refuses any buy at level
		// 5.
		if(PiranhaOzellikler.Piranha_Govde_Seviye == 5 && SeviyeKutusu05.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SeviyeKutusu03.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu03.renderer.material.color = Color.red;
			SeviyeKutusu04.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu04.renderer.material.color = Color.red;
			SeviyeKutusu05.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu05.renderer.material.color = Color.red;
			Fiyat = 33f;
		}

		// Only hits within 500 units count. The left button must be released on this frame over a
		// collider tagged Govde_Buton.
		if(Physics.Raycast(ray, out hit , 500))
		{
			if(hit.collider.transform.tag == "Govde_Buton" && Input.GetMouseButtonUp(0))
			{
				// The balance must be strictly greater than the price: with ToplamKan 12 and Fiyat
				// 12 nothing is bought and the log line runs. The log line also runs at level 5
				// and during the lockout.
				if(PiranhaDegiskenler.ToplamKan > Fiyat && PiranhaOzellikler.Piranha_Govde_Seviye < 5 && OnayDurumu != true) {
					// SonrakiSeviye is set by the level blocks above when the level is reached, so
					// it is always one above the current level when the level is 1 to 4.
					PiranhaOzellikler.Piranha_Govde_Seviye = SonrakiSeviye;
					PiranhaDegiskenler.ToplamKan -= Fiyat;
					OnayDurumu = true;
				}
				else{
					Debug.Log("Ne yazıkki yeterli bakiyeniz yok");
				}


			}
		}

		///————————————————————————————
		/// Satın Alma Onayı
		///————————————————————————————
		
		if(OnayDurumu == true){
			OnaySuresi++;

			// OnayDurumu blocks repeat purchases until the counter passes 100, that is 101
			// frames.
			if(OnaySuresi > 100)
				OnayDurumu = false;
		}


		// Resets the counter whenever no lockout is active, including the frame on which it just
		// ended, so the next purchase counts from zero.
		if(OnayDurumu != true){
			OnaySuresi = 0;
		}
	}
}
