/*
 * Sells upgrade levels whose value is kept in PiranhaOzellikler.Piranha_Yuzgec_Seviye and paid
 * from PiranhaDegiskenler.ToplamKan. Start sets the title by language, and Update does the rest
 * each frame. It shows the price or a max word, then runs the block for the current level to light
 * boxes and set the price and next level. It then buys on a left release over the object tagged
 * Yuzgec_Buton. After a buy, OnayDurumu and OnaySuresi hold off another until the counter passes
 * 100.
 */
using UnityEngine;

public class Yuzgec_Gelistirme : MonoBehaviour {

	/// <summary>
	/// Price of the next level, left at 3 only while the level is 0. The level blocks raise it by 7
	/// per level, from 5 at level 1 to 33 at level 5.
	/// </summary>
	public float Fiyat = 3f;
	public TextMesh Yazi;
	public TextMesh FiyatYazi;

	/// <summary>
	/// Target level for a purchase, written by the blocks for levels 1 to 4.
	/// </summary>
	public int SonrakiSeviye;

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
		// Dil_Ayari 1 means Turkish and 0 means English; any other value keeps Yazi's scene text.
		if(PlayerPrefs.GetInt("Dil_Ayari") == 1)
			Yazi.text = "Yüzgeç";
		if(PlayerPrefs.GetInt("Dil_Ayari") == 0)
			Yazi.text = "Fin";
	}
	
	public virtual void Update ()
	{
		if(PiranhaOzellikler.Piranha_Yuzgec_Seviye < 5)
			FiyatYazi.text = string.Empty + Fiyat + "LT";
		else{
			// From level 5 on, a max word replaces the price, in the language read this frame.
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
		// The main camera turns the cursor position into a ray for the button test further down.
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Pos_x, Pos_y));
		RaycastHit hit = new RaycastHit();

		// Each block runs on the first frame its level is seen and its top box is not yet red. It
		// gives that box a fresh Toon/Basic material in red, which keeps the block from running
		// again.
		if(PiranhaOzellikler.Piranha_Yuzgec_Seviye == 1 && SeviyeKutusu01.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SonrakiSeviye = 2;
			Fiyat = 5f;
		}
		if(PiranhaOzellikler.Piranha_Yuzgec_Seviye == 2 && SeviyeKutusu02.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SonrakiSeviye = 3;
			Fiyat = 12f;
		}
		if(PiranhaOzellikler.Piranha_Yuzgec_Seviye == 3 && SeviyeKutusu03.renderer.material.color != Color.red){
			SeviyeKutusu01.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu01.renderer.material.color = Color.red;
			SeviyeKutusu02.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu02.renderer.material.color = Color.red;
			SeviyeKutusu03.renderer.material = new Material(Shader.Find("Toon/Basic"));
			SeviyeKutusu03.renderer.material.color = Color.red;
			SonrakiSeviye = 4;
			Fiyat = 19f;
		}
		if(PiranhaOzellikler.Piranha_Yuzgec_Seviye == 4 && SeviyeKutusu04.renderer.material.color != Color.red){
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
		// At level 5 all five boxes light and the price becomes 33, but SonrakiSeviye is left
		// unchanged, since no further buy is allowed.
		if(PiranhaOzellikler.Piranha_Yuzgec_Seviye == 5 && SeviyeKutusu05.renderer.material.color != Color.red){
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


		// Hits beyond 500 units are ignored. The click counts only on the release frame over the
		// Yuzgec_Buton tag.
		if(Physics.Raycast(ray, out hit , 500))
		{
			if(hit.collider.transform.tag == "Yuzgec_Buton" && Input.GetMouseButtonUp(0))
			{
				// ToplamKan must exceed Fiyat, not just equal it. Otherwise, or at level 5, or
				// during the lockout, the log line runs instead.
				if(PiranhaDegiskenler.ToplamKan > Fiyat && PiranhaOzellikler.Piranha_Yuzgec_Seviye < 5 && OnayDurumu != true) {
					// Uses SonrakiSeviye set by the current level's block, so a level of 3 becomes 4
					// for a price of 19.
					PiranhaOzellikler.Piranha_Yuzgec_Seviye = SonrakiSeviye;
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
			
			// Blocks further buys for 101 frames after a purchase, counted only while
			// OnayDurumu is true.
			if(OnaySuresi > 100)
				OnayDurumu = false;
		}


		// Resets the frame counter while no lockout runs, so each new purchase starts counting
		// from 0.
		if(OnayDurumu != true){
			OnaySuresi = 0;
		}
	}
}
