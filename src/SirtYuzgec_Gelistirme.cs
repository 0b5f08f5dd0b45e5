/*
 * Handles buying levels of one upgrade, stored in the static
 * PiranhaOzellikler.Piranha_SirtYuzgec_Seviye and paid from PiranhaDegiskenler.ToplamKan. On every
 * frame, Update refreshes the price label and runs the block for the current level, which lights
 * boxes and sets Fiyat and SonrakiSeviye. Only after that does it test for a click on the button
 * tagged SirtYuzgec_Buton. A successful buy moves the level to SonrakiSeviye, takes the price and
 * starts a lockout. The next frame's level block then picks the new price.
 */
using UnityEngine;

public class SirtYuzgec_Gelistirme : MonoBehaviour {

	/// <summary>
	/// The value 3 is the price while the level is 0, because no level block runs then. From level
	/// 1 the blocks set 5, 12, 19, 26 and 33.
	/// </summary>
	public float Fiyat = 3f;
	public TextMesh Yazi;
	public TextMesh FiyatYazi;

	/// <summary>
	/// Written by the level 1 to 4 blocks as one above the current level, and read only by the
	/// purchase below.
	/// </summary>
	public int SonrakiSeviye;

	public GameObject SeviyeKutusu01;
	public GameObject SeviyeKutusu02;
	public GameObject SeviyeKutusu03;
	public GameObject SeviyeKutusu04;
	public GameObject SeviyeKutusu05;

	/// <summary>
	/// Set by a purchase. While true, further purchases are refused and OnaySuresi counts frames.
	/// </summary>
	public bool OnayDurumu;
	public int	OnaySuresi;

	// Use this for initialization
	public virtual void Start ()
	{
		// Text is chosen once in Start: 1 gives the Turkish name, 0 the English one, and other
		// values keep the scene text.
		if(PlayerPrefs.GetInt("Dil_Ayari") == 1)
			Yazi.text = "Sırt Yüzgeç";
		if(PlayerPrefs.GetInt("Dil_Ayari") == 0)
			Yazi.text = "Back Fin";
	}
	
	public virtual void Update ()
	{
		if(PiranhaOzellikler.Piranha_SirtYuzgec_Seviye < 5)
			FiyatYazi.text = string.Empty + Fiyat + "LT";
		else{
			// Shown only from level 5 up; the language value is read again each frame here.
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
		// The ray is built from the cursor before the level blocks, but the hit test below uses
		// Fiyat as those blocks leave it.
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Pos_x, Pos_y));
		RaycastHit hit = new RaycastHit();

		if(PiranhaOzellikler.Piranha_SirtYuzgec_Seviye == 1 && SeviyeKutusu01.renderer.material.color != Color.red){
			// These boxes are recolored red with a fresh material once, while the top one is not
			// yet red; lower levels light fewer boxes.
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SonrakiSeviye = 2;
			Fiyat = 5f;
		}
		if(PiranhaOzellikler.Piranha_SirtYuzgec_Seviye == 2 && SeviyeKutusu02.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SonrakiSeviye = 3;
			Fiyat = 12f;
		}
		if(PiranhaOzellikler.Piranha_SirtYuzgec_Seviye == 3 && SeviyeKutusu03.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SeviyeKutusu03.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu03.renderer.material.color = Color.red;
			SonrakiSeviye = 4;
			Fiyat = 19f;
		}
		if(PiranhaOzellikler.Piranha_SirtYuzgec_Seviye == 4 && SeviyeKutusu04.renderer.material.color != Color.red){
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
		// Each block repaints every lower box too, so a level loaded straight at 5 still lights
		// all five boxes in one frame.
		if(PiranhaOzellikler.Piranha_SirtYuzgec_Seviye == 5 && SeviyeKutusu05.renderer.material.color != Color.red){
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
		
		
		if(Physics.Raycast(ray, out hit , 500))
		{
			// A hit counts only within 500 units, on a collider tagged SirtYuzgec_Buton, on the
			// frame the left button is released.
			if(hit.collider.transform.tag == "SirtYuzgec_Buton" && Input.GetMouseButtonUp(0))
			{
				// All three must hold: more blood than the price (equal is not enough), a level
				// under 5, and no running lockout. Any failure writes the same log line.
				if(PiranhaDegiskenler.ToplamKan > Fiyat && PiranhaOzellikler.Piranha_SirtYuzgec_Seviye < 5 && OnayDurumu != true) {
					// SonrakiSeviye comes from the level block run when the level was reached; it
					// keeps its old value when the level is outside 1 to 4.
					PiranhaOzellikler.Piranha_SirtYuzgec_Seviye = SonrakiSeviye;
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
			
			// The block lasts until the counter exceeds 100, so 101 frames.
			if(OnaySuresi > 100)
				OnayDurumu = false;
		}


		// Puts the counter back to 0 whenever there is no lockout, so each purchase waits the full
		// span again.
		if(OnayDurumu != true){
			OnaySuresi = 0;
		}
	}
}
