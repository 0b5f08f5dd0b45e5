/*
 * Every frame, moves this object and Bilek to Sabitleyici's world position and puts Ceset at one
 * fixed world point.
 */
using System;
using UnityEngine;

[Serializable]
public class AyakSabitleme : MonoBehaviour
{
	public Transform Sabitleyici;

	public Transform Bilek;

	public Transform Ceset;

	public AyakSabitleme()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		this.transform.position = this.Sabitleyici.transform.position;
		this.Bilek.transform.position = this.Sabitleyici.transform.position;
		this.Ceset.transform.position = new Vector3(17.5f, -91.02f, -2.4f);
	}
}
