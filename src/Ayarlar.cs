/*
 * Runs a settings menu screen that loads graphics quality, sound, music and language choices from
 * PlayerPrefs in Start and then, every frame, relabels text meshes in the chosen language, shows
 * the marker for the selected options, applies quality level and listener volume, and handles
 * mouse clicks on tagged buttons. Clicks change the static fields at once, but they are written
 * back to PlayerPrefs only when the back button is released, which also loads the AnaMenu scene.
 */
using UnityEngine;

[System.Serializable]
public class Ayarlar : MonoBehaviour {
	public TextMesh PerformansYazi, DengeliYazi, KaliteYazi, MuzikYazi, SesYazi, IngilizceYazi, TurkceYazi, GrafikKalitesiYazi, SesAyarYazi, DilYazi;
	public GameObject PerformansIsaret, DengeliIsaret, KaliteIsaret, IngilizceIsaret, TurkceIsaret;
	[System.NonSerialized]
	static public int GrafikKalitesi = 2;
	[System.NonSerialized]
	static public int Muzik = 1;
	[System.NonSerialized]
	static public int Ses = 1;
	[System.NonSerialized]
	static public int Dil = 1;
	
	
	public void Start () {
	
		// Each saved key falls back to the field's current static value, so a first run starts at
		// quality 2, sound on, music on and language 1.
		GrafikKalitesi = PlayerPrefs.GetInt("Grafik_Ayari", GrafikKalitesi);
		Ses = PlayerPrefs.GetInt("Ses_Ayari", Ses);
		Muzik = PlayerPrefs.GetInt("Muzik_Ayari", Muzik);
		Dil = PlayerPrefs.GetInt("Dil_Ayari", Dil);

	}
	
	public void Update () {
		
		float fareXi = Input.mousePosition.x;
		float fareYi = Input.mousePosition.y;
		Ray fareRay = Camera.main.ScreenPointToRay(new Vector3(fareXi,fareYi,0));
		RaycastHit fareRayCarpmasi;
		
		// Language 0 gives English labels and language 1 gives Turkish ones; any other value
		// leaves the texts as they were.
		if (Dil == 0){
			PerformansYazi.text = "LOW";
			DengeliYazi.text = "MEDIUM";
			KaliteYazi.text = "HIGH";
			GrafikKalitesiYazi.text = "GRAPHICS";
			SesAyarYazi.text = "SOUND";
			DilYazi.text = "LANGUAGE";
			IngilizceIsaret.GetComponent<MeshRenderer>().enabled = true;
			TurkceIsaret.GetComponent<MeshRenderer>().enabled = false;
			if (Ses == 0) SesYazi.text = "SOUND : OFF";
			if (Ses == 1) SesYazi.text = "SOUND : ON";
			if (Muzik == 0) MuzikYazi.text= "MUSIC : OFF";
			if (Muzik == 1) MuzikYazi.text= "MUSIC : ON";
			IngilizceYazi.text = "ENGLISH";
			TurkceYazi.text = "TURKISH";
			
		}
		
		if (Dil == 1){
			PerformansYazi.text = "PERFORMANS";
			DengeliYazi.text = "DENGELİ";
			KaliteYazi.text = "KALİTE";
			GrafikKalitesiYazi.text = "GÖRÜNTÜ";
			SesAyarYazi.text = "SES";
			DilYazi.text = "DİL";
			IngilizceIsaret.GetComponent<MeshRenderer>().enabled = false;
			TurkceIsaret.GetComponent<MeshRenderer>().enabled = true;
			if (Ses == 0) SesYazi.text = "SES : KAPALI";
			if (Ses == 1) SesYazi.text = "SES : AÇIK";
			if (Muzik == 0) MuzikYazi.text= "MÜZiK : KAPALI";
			if (Muzik == 1) MuzikYazi.text= "MÜZiK : AÇIK";
			IngilizceYazi.text = "İNGİLİZCE";
			TurkceYazi.text = "TÜRKÇE";
		}
		
		
		// The three choices map to quality indices 0, 3 and 6; for example GrafikKalitesi 1
		// selects index 3. This runs every frame with expensive changes applied, not only when the
		// choice changes.
		if (GrafikKalitesi == 0){
			QualitySettings.SetQualityLevel(0, true);
			PerformansIsaret.GetComponent<MeshRenderer>().enabled = true;
			DengeliIsaret.GetComponent<MeshRenderer>().enabled = false;
			KaliteIsaret.GetComponent<MeshRenderer>().enabled = false;
		}
		
		if (GrafikKalitesi == 1){
			QualitySettings.SetQualityLevel(3, true);
			PerformansIsaret.GetComponent<MeshRenderer>().enabled = false;
			DengeliIsaret.GetComponent<MeshRenderer>().enabled = true;
			KaliteIsaret.GetComponent<MeshRenderer>().enabled = false;
		}
			
		if (GrafikKalitesi == 2){
			QualitySettings.SetQualityLevel(6, true);
			PerformansIsaret.GetComponent<MeshRenderer>().enabled = false;
			DengeliIsaret.GetComponent<MeshRenderer>().enabled = false;
			KaliteIsaret.GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Only Ses drives the listener volume; in this script Muzik changes nothing but its label.
		if (Ses == 0) AudioListener.volume = 0;
		if (Ses == 1) AudioListener.volume = 1;
		
		// The ray reaches 1500 units, and a button reacts only on the frame the left mouse button
		// is released while the cursor is over its collider.
		if (Physics.Raycast(fareRay, out fareRayCarpmasi, 1500)){
			if (fareRayCarpmasi.collider.transform.tag == "Performans_Buton" && Input.GetMouseButtonUp(0)) GrafikKalitesi = 0;
			if (fareRayCarpmasi.collider.transform.tag == "Dengeli_Buton" && Input.GetMouseButtonUp(0)) GrafikKalitesi = 1;
			if (fareRayCarpmasi.collider.transform.tag == "Kalite_Buton" && Input.GetMouseButtonUp(0)) GrafikKalitesi = 2;
			if (fareRayCarpmasi.collider.transform.tag == "Ses_Buton" && Input.GetMouseButtonUp(0)) {
				// Any value other than 1 toggles to 1.
				if ( Ses == 1 ) Ses = 0;
				else Ses = 1;}
			if (fareRayCarpmasi.collider.transform.tag == "Muzik_Buton" && Input.GetMouseButtonUp(0)) {
				if ( Muzik == 1 ) Muzik = 0;
				else Muzik = 1;}
			if (fareRayCarpmasi.collider.transform.tag == "Ing_Buton" && Input.GetMouseButtonUp(0)) Dil = 0;
			if (fareRayCarpmasi.collider.transform.tag == "Turkce_Buton" && Input.GetMouseButtonUp(0)) Dil = 1;
			if (fareRayCarpmasi.collider.transform.tag == "Geri_Buton" && Input.GetMouseButtonUp(0)) {
				// Unsaved changes stay only in the static fields until this point.
				PlayerPrefs.SetInt("Grafik_Ayari",GrafikKalitesi);
				PlayerPrefs.SetInt("Ses_Ayari",Ses);
				PlayerPrefs.SetInt("Muzik_Ayari",Muzik);
				PlayerPrefs.SetInt("Dil_Ayari",Dil);
				Application.LoadLevel("AnaMenu");
			}
		}
		
		
	}
}
