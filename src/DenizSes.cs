/*
 * Each physics step makes only one of two audio sources audible: DenizSes02 while Piranha's world
 * y is below -15, otherwise DenizSes01.
 */
using UnityEngine;

[System.Serializable]
public class DenizSes : MonoBehaviour
{
	
	public Transform Piranha;
	
	public AudioSource DenizSes01;
	public AudioSource DenizSes02;
	
	public virtual void Start()
	{
	}
	
	public virtual void FixedUpdate()
	{
		if (Piranha.transform.position.y < -15.0f)
		{
			DenizSes02.mute = false;
			DenizSes01.mute = true;
		}
		else
		{
			DenizSes01.mute = false;
			DenizSes02.mute = true;
		}
	}
	
	public DenizSes()
	{
	}
}
