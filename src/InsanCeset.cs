/// <summary>
/// Data-only corpse component: CesetHP starts at 100, alongside a position, five texture slots, a
/// root transform and a mesh object, and Start and Main are empty.
/// </summary>
[System.Serializable]
public class InsanCeset : UnityEngine.MonoBehaviour
{
	public float CesetHP;
	public UnityEngine.Vector3 AnlikPozisyon;
	public UnityEngine.Texture2D Kaplama90HP;
	public UnityEngine.Texture2D Kaplama75HP;
	public UnityEngine.Texture2D Kaplama50HP;
	public UnityEngine.Texture2D Kaplama25HP;
	public UnityEngine.Texture2D Kaplama10HP;
	public UnityEngine.Transform CesetRoot;
	public UnityEngine.GameObject CesetMesh;
	public InsanCeset()
	{
		CesetHP = 100;
	}
	public virtual void Start()
	{
	}
	public virtual void Main()
	{
	}
}
