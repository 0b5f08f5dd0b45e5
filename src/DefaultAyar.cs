/*
 * On a first launch, when Acilis reads as 0, writes zero blood, level 1 for each part and default
 * settings. It then sets Acilis to 1 so later starts keep the saved values.
 */
using UnityEngine;

[System.Serializable]
public class DefaultAyar : MonoBehaviour
{
	public int IlkAcilis;
	
	public virtual void Start()
	{
		if(PlayerPrefs.GetInt("Acilis")==0)
		{
			PlayerPrefs.SetInt("Toplam_Kan",0);
			PlayerPrefs.SetInt("Disler_Seviye",1);
			PlayerPrefs.SetInt("AlYuzgec_Seviye",1);
			PlayerPrefs.SetInt("Yuzgec_Seviye",1);
			PlayerPrefs.SetInt("SirtYuzgec_Seviye",1);
			PlayerPrefs.SetInt("Govde_Seviye",1);	
			PlayerPrefs.SetInt("Grafik_Ayari",1);
			PlayerPrefs.SetInt("Ses_Ayari",1);
			PlayerPrefs.SetInt("Muzik_Ayari",1);  
			PlayerPrefs.SetInt("Dil_Ayari",1);  
			
			IlkAcilis=1;
			PlayerPrefs.SetInt("Acilis",IlkAcilis);
		}
	}
	
	public virtual void Main()
	{
	}
}
