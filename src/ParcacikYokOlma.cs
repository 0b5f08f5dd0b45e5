/*
 * Start launches a coroutine that waits four seconds of scaled game time and then destroys this
 * GameObject.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ParcacikYokOlma : MonoBehaviour
{
	public virtual void Start()
	{
		StartCoroutine_Auto(YokOl());
	}
	
	public virtual IEnumerator YokOl()
	{
		yield return new WaitForSeconds(4);
		Object.Destroy(gameObject);
	}
	
	public ParcacikYokOlma()
	{
	}
}
