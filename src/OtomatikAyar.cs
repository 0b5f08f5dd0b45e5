/*
 * Checks saved settings every frame. Grafik_Ayari 0, 1 and 2 map to quality levels 0, 3 and 6, and
 * Ses_Ayari 0 or 1 sets the global listener volume. Other values change nothing.
 */
using UnityEngine;

[System.Serializable]
public class OtomatikAyar : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if(PlayerPrefs.GetInt("Grafik_Ayari")==0)
			QualitySettings.SetQualityLevel(0,true);
		
		if(PlayerPrefs.GetInt("Grafik_Ayari")==1)
			QualitySettings.SetQualityLevel(3,true);
		
		if(PlayerPrefs.GetInt("Grafik_Ayari")==2)
			QualitySettings.SetQualityLevel(6,true);
		
		//-------------------------------------------------
		if(PlayerPrefs.GetInt("Ses_Ayari")==0)
			AudioListener.volume=0;
		
		if(PlayerPrefs.GetInt("Ses_Ayari")==1)
			AudioListener.volume=1;
	}

	public virtual void Main()
	{
	}
}
