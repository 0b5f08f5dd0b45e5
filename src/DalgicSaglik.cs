/// <summary>
/// Diver health: changes texture below 95, swaps to a corpse below 75, and plays drowning while Hit
/// is 1.
/// </summary>
[System.Serializable]
public class DalgicSaglik : UnityEngine.MonoBehaviour
{
	public int Saglik;
	public int Hit;
	public int HitSayac;
	public UnityEngine.GameObject Ceset;
	public UnityEngine.GameObject InsanMesh;
	public UnityEngine.Texture Kaplama90HP;
	public DalgicSaglik()
	{
		Saglik = 100;
	}
	public virtual void Start()
	{
	}
	public virtual void FixedUpdate()
	{
		// Builds the damaged material once, when below 95 and not yet showing that texture.
		if (Saglik < 95 && InsanMesh.renderer.material.mainTexture != Kaplama90HP)
		{
			InsanMesh.renderer.material = new UnityEngine.Material(UnityEngine.Shader.Find("Toon/Basic"));
			InsanMesh.renderer.material.mainTexture = Kaplama90HP;
			InsanMesh.renderer.material.color = UnityEngine.Color.white;
		}
		// Destroy takes effect at frame end, so the Hit logic below still runs once this step;
		// turning the script off keeps a later fixed step of the same frame from a second corpse.
		if (Saglik < 75)
		{
			UnityEngine.Object.Instantiate(Ceset, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
			enabled = false;
		}
		if (Hit == 0)
		{
			HitSayac = 0;
			GetComponent<DalgicHareket>().enabled = true;
		}
		if (Hit == 1)
		{
			// Sets the flee state before disabling movement, so it applies when Hit returns to 0
			// and movement is re-enabled.
			GetComponent<DalgicHareket>().Durum = "Kacis";
			GetComponent<DalgicHareket>().enabled = false;
			animation.CrossFade("Bogulma");
			HitSayac++;
			// About 76 frames of drowning, then Hit clears and movement resumes.
			if (HitSayac > 75)
			{
				Hit = 0;
			}
		}
	}
	public virtual void Main()
	{
	}
}
