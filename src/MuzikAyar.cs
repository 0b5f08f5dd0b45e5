/*
 * Checks Muzik_Ayari every frame: 0 turns this object's AudioSource off and 1 turns it on.
 */
using UnityEngine;

[System.Serializable]
public class MuzikAyar : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if(PlayerPrefs.GetInt("Muzik_Ayari")==0)
			GetComponent<AudioSource>().enabled=false;
		
		if(PlayerPrefs.GetInt("Muzik_Ayari")==1)
			GetComponent<AudioSource>().enabled=true;
	}

	public virtual void Main()
	{
	}
}
