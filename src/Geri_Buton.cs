/*
 * Back button for the upgrade scene. At Start it sets its label and loads saved blood and the five
 * part levels into the shared static fields that the upgrade panels read. On a mouse release over
 * the tagged button, it writes them all back to PlayerPrefs, then loads the main menu scene.
 */
using UnityEngine;

[System.Serializable]
public class Geri_Buton : MonoBehaviour
{
	public TextMesh Yazi;
		
	public virtual void Start()
	{
		if(PlayerPrefs.GetInt("Dil_Ayari")==1)
			Yazi.text="Ana Menu";
		if(PlayerPrefs.GetInt("Dil_Ayari")==0)
			Yazi.text="Main Menu";
		
		PiranhaDegiskenler.ToplamKan = PlayerPrefs.GetInt("Toplam_Kan");
		
		PiranhaOzellikler.Piranha_Disler_Seviye = PlayerPrefs.GetInt("Disler_Seviye");
		
		PiranhaOzellikler.Piranha_AltYuzgec_Seviye = PlayerPrefs.GetInt("AlYuzgec_Seviye");
		
		PiranhaOzellikler.Piranha_Yuzgec_Seviye = PlayerPrefs.GetInt("Yuzgec_Seviye");
		
		PiranhaOzellikler.Piranha_SirtYuzgec_Seviye = PlayerPrefs.GetInt("SirtYuzgec_Seviye");
		
		PiranhaOzellikler.Piranha_Govde_Seviye = PlayerPrefs.GetInt("Govde_Seviye");
	}
	
	public virtual void Update()
	{

		//---------------------------------------------------------------------|>>>
		
		float Mouse_X = Input.mousePosition.x;
		float Mouse_Y = Input.mousePosition.y;
				
		Ray MouseRay = Camera.main.ScreenPointToRay(new Vector3(Mouse_X,Mouse_Y,0)); 
		RaycastHit MouseRayHit=default(RaycastHit);
		
		//---------------------------------------------------------------------|>>>
		
		
		
		if(Physics.Raycast(MouseRay,out MouseRayHit,500))
			if(	MouseRayHit.collider.transform.tag == "Geri_Buton")
			if(Input.GetMouseButtonUp(0))
			{
				// The blood total is cast to int here, which drops any fraction: 7.9 would be
				// stored as 7.
				PlayerPrefs.SetInt("Toplam_Kan",(int)PiranhaDegiskenler.ToplamKan);
				
				PlayerPrefs.SetInt("Disler_Seviye",PiranhaOzellikler.Piranha_Disler_Seviye);
				
				// The key is spelled AlYuzgec_Seviye here, in Start and in DefaultAyar. All three
				// must match, or reading it gives 0.
				PlayerPrefs.SetInt("AlYuzgec_Seviye",PiranhaOzellikler.Piranha_AltYuzgec_Seviye);
				
				PlayerPrefs.SetInt("Yuzgec_Seviye",PiranhaOzellikler.Piranha_Yuzgec_Seviye);
				
				PlayerPrefs.SetInt("SirtYuzgec_Seviye",PiranhaOzellikler.Piranha_SirtYuzgec_Seviye);
				
				PlayerPrefs.SetInt("Govde_Seviye",PiranhaOzellikler.Piranha_Govde_Seviye);
				
				// The scene changes only after every value has been written.
				Application.LoadLevel("AnaMenu");
			}
	}
	
	public virtual void Main()
	{	
	}
}
