/*
 * Counts frames in Sayac and destroys its GameObject on frame 2001, so the lifetime depends on
 * frame rate.
 */
using UnityEngine;

[System.Serializable]
public class ObjeYokEdiciZaman : MonoBehaviour
{
	
	public int Sayac;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		Sayac++;
		if (Sayac > 2000)
		{
			Object.Destroy(gameObject);
		}
	}
	
	public ObjeYokEdiciZaman()
	{
	}
}
