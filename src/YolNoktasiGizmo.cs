using UnityEngine;

[System.Serializable]
public class YolNoktasiGizmo : MonoBehaviour
{
	public virtual void OnDrawGizmos()
	{
		// GetComponentsInChildren includes this object's own Transform, so the parent also gets a
		// sphere.
		Component[] noktalar = ((Component)this).gameObject.GetComponentsInChildren(typeof(Transform));
		int indeks = 0;
		for (int uzunluk = ((System.Array)noktalar).Length; indeks < uzunluk; indeks++)
		{
			Gizmos.DrawSphere(((Transform)(object)noktalar[indeks]).position, 5.0f);
		}
	}
	
	public YolNoktasiGizmo()
	{
	}
}
