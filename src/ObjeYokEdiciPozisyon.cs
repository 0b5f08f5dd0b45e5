/*
 * Destroys its own GameObject on the first frame its world y drops below -150.
 */
using UnityEngine;

[System.Serializable]
public class ObjeYokEdiciPozisyon : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (transform.position.y < -150)
		{
			Object.Destroy(gameObject);
		}
	}
	
	public ObjeYokEdiciPozisyon()
	{
	}
}
