/*
 * Loads saved blood into the shared total and the language into Ayarlar.Dil at Start. It then
 * shows the total in Yazi01 every frame, so purchases appear at once.
 */
using UnityEngine;

[System.Serializable]
public class Gelistirme_Butonlar : MonoBehaviour
{
	public TextMesh Yazi01;
	public TextMesh Yazi02;
		
	public virtual void Start()
	{
		PiranhaDegiskenler.ToplamKan = PlayerPrefs.GetInt("Toplam_Kan");
		
		Ayarlar.Dil=PlayerPrefs.GetInt("Dil_Ayari");
		
		if(PlayerPrefs.GetInt("Dil_Ayari")==1)
			Yazi02.text="Kan";
		if(PlayerPrefs.GetInt("Dil_Ayari")==0)
			Yazi02.text="Blood";
	}
	
	public virtual void Update()
	{
		Yazi01.text=PiranhaDegiskenler.ToplamKan + "  lt";
	}

	
	public virtual void Main()
	{	
	}
}
