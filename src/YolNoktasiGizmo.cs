/*
 * In the editor, draws a sphere of radius 5 at this object's position and at each active
 * descendant transform.
 */
using UnityEngine;

[System.Serializable]
public class YolNoktasiGizmo : MonoBehaviour
{
	public virtual void OnDrawGizmos()
	{
		Component[] noktalar = gameObject.GetComponentsInChildren(typeof(Transform));
		for (int indeks = 0; indeks < noktalar.Length; indeks++)
		{
			Gizmos.DrawSphere(((Transform)noktalar[indeks]).position, 5.0f);
		}
	}
	
	public YolNoktasiGizmo()
	{
	}
}
