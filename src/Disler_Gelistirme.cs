/*
 * Runs the tooth upgrade panel. Each frame it shows the price, paints red boxes up to the current
 * level and picks the next level and its cost. It buys that level when the mouse is released over
 * the Disler_Buton collider. The level is held in the shared
 * PiranhaOzellikler.Piranha_Disler_Seviye and blood in PiranhaDegiskenler.ToplamKan, which other
 * scripts load and save. A flag and a frame counter block repeat buys after each purchase.
 */
using UnityEngine;

[System.Serializable]
public class Disler_Gelistirme : MonoBehaviour
{
	/// <summary>
	/// Price in blood for the next level. It starts at 3 and is replaced by the level blocks with
	/// 5, 12, 19 and 26, then 30 at level 5.
	/// </summary>
	public float Fiyat;
	public TextMesh Yazi;
	public TextMesh FiyatYazi;
	/// <summary>
	/// Level that a purchase moves to. It is 0 until a level block in Update sets it.
	/// </summary>
	public int SonrakiSeviye;
	
	public GameObject SeviyeKutusu01;
	public GameObject SeviyeKutusu02;
	public GameObject SeviyeKutusu03;
	public GameObject SeviyeKutusu04;
	public GameObject SeviyeKutusu05;
	
	/// <summary>
	/// Set by a purchase. While true, further buys are refused until OnaySuresi passes 100.
	/// </summary>
	public bool OnayDurumu;
	public int  OnaySuresi;
	
	public Disler_Gelistirme()
	{
		Fiyat=3f;
	}
	
	public virtual void Start()
	{
		if(PlayerPrefs.GetInt("Dil_Ayari")==1)
			Yazi.text = "Diş"; 
		if(PlayerPrefs.GetInt("Dil_Ayari")==0)
			Yazi.text = "Tooth"; 
	}
	
	public virtual void Update()
	{
		// From level 5 up, the price text shows SON or MAX according to the language setting
		// instead of a number.
		if(PiranhaOzellikler.Piranha_Disler_Seviye < 5)
			FiyatYazi.text=string.Empty + Fiyat+"LT";
		else
		{
			if(PlayerPrefs.GetInt("Dil_Ayari")==1)
				FiyatYazi.text="SON";
			if(PlayerPrefs.GetInt("Dil_Ayari")==0)
				FiyatYazi.text="MAX";
		}
		//--------------------------------------------------------------------- Görsel Efektler
		float Mouse_X = Input.mousePosition.x;
		float Mouse_Y = Input.mousePosition.y;
				
		Ray MouseRay = Camera.main.ScreenPointToRay(new Vector3(Mouse_X,Mouse_Y,0)); 
		RaycastHit MouseRayHit=default(RaycastHit);
		
		if(PiranhaOzellikler.Piranha_Disler_Seviye == 1 && SeviyeKutusu01.renderer.material.color != Color.red)
		{
		 	// Each block runs once a level, while its top box is not yet red, so the materials are
		 	// made once.
		 	SeviyeKutusu01.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu01.renderer.material.color = Color.red;	
			
			SonrakiSeviye=2;
			Fiyat=5;
		}
		
		// Only the block that matches the current level can run. Level 2 repaints boxes 1 and 2,
		// then sets the next level to 3 and the price to 12.
		if(PiranhaOzellikler.Piranha_Disler_Seviye == 2 && SeviyeKutusu02.renderer.material.color != Color.red)
		{
		 	SeviyeKutusu01.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu01.renderer.material.color = Color.red;	
		 	SeviyeKutusu02.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu02.renderer.material.color = Color.red;	
			
			SonrakiSeviye=3;
			Fiyat=12;
		}
		
		if(PiranhaOzellikler.Piranha_Disler_Seviye == 3 && SeviyeKutusu03.renderer.material.color != Color.red)
		{
		 	SeviyeKutusu01.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu01.renderer.material.color = Color.red;	
		 	SeviyeKutusu02.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu02.renderer.material.color = Color.red;	
		 	SeviyeKutusu03.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu03.renderer.material.color = Color.red;	
			
			SonrakiSeviye=4;
			Fiyat=19;
		}
		
		if(PiranhaOzellikler.Piranha_Disler_Seviye == 4 && SeviyeKutusu04.renderer.material.color != Color.red)
		{
		 	SeviyeKutusu01.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu01.renderer.material.color = Color.red;	
			SeviyeKutusu02.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu02.renderer.material.color = Color.red;	
			SeviyeKutusu03.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu03.renderer.material.color = Color.red;	
			SeviyeKutusu04.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu04.renderer.material.color = Color.red;	
			
			SonrakiSeviye=5;
			Fiyat=26;
		}
		
		if(PiranhaOzellikler.Piranha_Disler_Seviye == 5 && SeviyeKutusu05.renderer.material.color != Color.red)
		{
		 	SeviyeKutusu01.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu01.renderer.material.color = Color.red;		
			SeviyeKutusu02.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu02.renderer.material.color = Color.red;	
			SeviyeKutusu03.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu03.renderer.material.color = Color.red;
			SeviyeKutusu04.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu04.renderer.material.color = Color.red;
			SeviyeKutusu05.renderer.material = new Material( Shader.Find ("Toon/Basic"));
		 	SeviyeKutusu05.renderer.material.color = Color.red;
			
			// SonrakiSeviye keeps 5, but the level-below-5 check in the purchase test means it is
			// not used.
			Fiyat=30;
		}
				
		//---------------------------------------------------------------------- Geliştirme UI
		
		if(Physics.Raycast(MouseRay,out MouseRayHit,500))
			if(	MouseRayHit.collider.transform.tag == "Disler_Buton")
			if(Input.GetMouseButtonUp(0))
				if(PiranhaDegiskenler.ToplamKan>Fiyat && PiranhaOzellikler.Piranha_Disler_Seviye < 5 && OnayDurumu == false)
			{
				// Blood must exceed the price. With 12 blood at level 2 the purchase fails, while
				// with 13 it leaves 1 blood and level 3.
				PiranhaOzellikler.Piranha_Disler_Seviye=SonrakiSeviye;
				PiranhaDegiskenler.ToplamKan=PiranhaDegiskenler.ToplamKan-Fiyat;			
				// The else below belongs to the purchase test, so it logs on any release over the
				// button when that test fails, including during the lock.
				OnayDurumu=true;
			}
		else
				Debug.Log("Ne yazıkki yeterli bakiyeniz yok");
		
		//---------------------------------------------------------------------- BackRoundProgresses
		
		if(OnayDurumu == true)
		{
			// On the 101st locked frame the count passes 100 and the lock drops. The next check
			// then zeroes the count.
			OnaySuresi++;
			if(OnaySuresi > 100)
			OnayDurumu = false;
		}
		
		if(OnayDurumu == false)
			OnaySuresi = 0;
	}

	public virtual void Main()
	{
	}
}
