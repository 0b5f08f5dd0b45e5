/// <summary>
/// Reacts each physics step to Saglik and Hit. Below 95 it swaps in a damaged material, and below
/// 75 it leaves a corpse and destroys the person. While Hit is 1 it takes control from
/// InsanHareket, holds the body at the floating depth and plays Bogulma for 76 steps, then gives
/// control back. Each such episode draws one of nine screams and plays it once.
/// </summary>
[System.Serializable]
public class InsanSaglik : UnityEngine.MonoBehaviour
{
	public int Saglik;
	public int Hit;
	public int HitSayac;
	public UnityEngine.GameObject Ceset;
	public UnityEngine.GameObject InsanMesh;
	public UnityEngine.Texture Kaplama90HP;
	public UnityEngine.AudioClip Ciglik01;
	public UnityEngine.AudioClip Ciglik02;
	public UnityEngine.AudioClip Ciglik03;
	public UnityEngine.AudioClip Ciglik04;
	public UnityEngine.AudioClip Ciglik05;
	public UnityEngine.AudioClip Ciglik06;
	public UnityEngine.AudioClip Ciglik07;
	public UnityEngine.AudioClip Ciglik08;
	public UnityEngine.AudioClip Ciglik09;
	public int CiglikSesi;
	public InsanSaglik()
	{
		Saglik = 100;
	}
	public virtual void Start()
	{
	}
	public virtual void FixedUpdate()
	{
		// Comparing mainTexture makes the new material a one-time change instead of one per
		// physics step.
		if (Saglik < 95 && InsanMesh.renderer.material.mainTexture != Kaplama90HP)
		{
			InsanMesh.renderer.material = new UnityEngine.Material(UnityEngine.Shader.Find("Toon/Lighted"));
			InsanMesh.renderer.material.mainTexture = Kaplama90HP;
			InsanMesh.renderer.material.color = UnityEngine.Color.white;
		}
		if (Saglik < 75)
		{
			UnityEngine.GameObject yeniCeset = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(Ceset, transform.position, transform.rotation);
			UnityEngine.Vector3 cesetPozisyon = yeniCeset.transform.localPosition;
			// Same depth that InsanHareket holds in DenizdeDuruyor, so the corpse stays at the
			// floating height.
			cesetPozisyon.y = -2.218236f;
			yeniCeset.transform.localPosition = cesetPozisyon;
			UnityEngine.Object.Destroy(gameObject);
			// Off until the deferred destroy, so a later fixed step of this frame makes no second
			// corpse.
			enabled = false;
		}
		if (Hit == 0)
		{
			HitSayac = 0;
			GetComponent<InsanHareket>().enabled = true;
		}
		if (Hit == 1)
		{
			GetComponent<InsanHareket>().enabled = false;
			UnityEngine.Vector3 pozisyon = transform.localPosition;
			pozisyon.y = -2.218236f;
			transform.localPosition = pozisyon;
			animation.CrossFade("Bogulma");
			HitSayac++;
			if (HitSayac > 75)
			{
				Hit = 0;
			}
		}
		// HitSayac counts only while Hit is 1 and is zeroed when Hit is 0, so 5 and 7 are each
		// reached once per episode; Range(1, 10) yields 1–9, one value per clip.
		if (HitSayac == 5)
		{
			CiglikSesi = UnityEngine.Random.Range(1, 10);
		}
		if (CiglikSesi == 1 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik01, 0.7f);
		}
		if (CiglikSesi == 2 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik02, 0.7f);
		}
		if (CiglikSesi == 3 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik03, 0.7f);
		}
		if (CiglikSesi == 4 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik04, 0.7f);
		}
		if (CiglikSesi == 5 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik05, 0.7f);
		}
		if (CiglikSesi == 6 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik06, 0.7f);
		}
		if (CiglikSesi == 7 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik07, 0.7f);
		}
		if (CiglikSesi == 8 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik08, 0.7f);
		}
		if (CiglikSesi == 9 && HitSayac == 7)
		{
			audio.PlayOneShot(Ciglik09, 0.7f);
		}
	}
	public virtual void Main()
	{
	}
}
