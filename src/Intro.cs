/*
 * Fades the first logo in and then out, then does the same for the second, counting fixed steps,
 * and loads the main menu at the end.
 */
using UnityEngine;

[System.Serializable]
public class Intro : MonoBehaviour
{
	public int Sayac01;
	public int Sayac02;
	
	public MeshRenderer ThePiranha;
	public MeshRenderer ObvevexOyun;
	
	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		Sayac01++;	
		
		//-------------------------------------------------------
		
		if(Sayac01 < 100)
		{
			Color GecicilikRenk=ObvevexOyun.renderer.material.color;
			
			GecicilikRenk.a += 0.01f;
			ObvevexOyun.renderer.material.color = GecicilikRenk;	
		}
		
		// Sayac02 counts only the steps past 200, so it equals Sayac01 minus 200. The second logo
		// fades in from step 251, fades out after step 600, and the menu loads at step 801.
		if(Sayac01 > 200)
		{
			Color GecicilikRenk=ObvevexOyun.renderer.material.color;
			
			GecicilikRenk.a -= 0.02f;
			ObvevexOyun.renderer.material.color = GecicilikRenk;	
			
			Sayac02++;
		}
		
		//--------------------------------------------------------
		
		if(Sayac02 < 400 && Sayac01 > 250)
		{
			Color GecicilikRenk=ThePiranha.renderer.material.color;
			
			GecicilikRenk.a += 0.01f;
			ThePiranha.renderer.material.color = GecicilikRenk;	
		}
		
		if(Sayac02 > 400)
		{
			Color GecicilikRenk=ThePiranha.renderer.material.color;
			
			GecicilikRenk.a -= 0.02f;
			ThePiranha.renderer.material.color = GecicilikRenk;	
		}
		
		if(Sayac02 > 600)
				Application.LoadLevel("AnaMenu");
	}

	public virtual void Main()
	{
	}
}
