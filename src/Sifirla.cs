/*
 * On Start, resets saved progress and settings: the blood total to 0, all five part levels and the
 * graphics, sound, music and language keys to 1, and Acilis to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Sifirla : MonoBehaviour
{
	public int IlkAcilis;

	public Sifirla()
	{
	}

	public virtual void Start()
	{
		PlayerPrefs.SetInt("Toplam_Kan", 0);
		PlayerPrefs.SetInt("Disler_Seviye", 1);
		PlayerPrefs.SetInt("AlYuzgec_Seviye", 1);
		PlayerPrefs.SetInt("Yuzgec_Seviye", 1);
		PlayerPrefs.SetInt("SirtYuzgec_Seviye", 1);
		PlayerPrefs.SetInt("Govde_Seviye", 1);
		PlayerPrefs.SetInt("Grafik_Ayari", 1);
		PlayerPrefs.SetInt("Ses_Ayari", 1);
		PlayerPrefs.SetInt("Muzik_Ayari", 1);
		PlayerPrefs.SetInt("Dil_Ayari", 1);
		this.IlkAcilis = 1;
		PlayerPrefs.SetInt("Acilis", 0);
	}
}
