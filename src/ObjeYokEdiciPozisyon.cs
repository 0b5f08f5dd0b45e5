using UnityEngine;

[System.Serializable]
public class ObjeYokEdiciPozisyon : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// Removes this object once it sinks below y = -150, so fallen objects do not pile up.
		if ((((Component)this).transform.position.y < -150))
		{
			Object.Destroy((Object)(((Component)this).gameObject));
		}
	}
	
	public ObjeYokEdiciPozisyon()
	{
	}
}
