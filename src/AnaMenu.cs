/*
 * Main menu controller. Start copies the saved blood total into the shared static and sets the
 * button labels from the Dil_Ayari language key. Every frame, Update redraws the total from
 * PlayerPrefs and casts a ray from the mouse. On left-button release over a tagged collider it
 * loads a scene or opens a share link, and either share button first grants a one-time bonus gated
 * by the Kazanc key. Escape quits.
 */
using System;
using UnityEngine;

[Serializable]
public class AnaMenu : MonoBehaviour
{
	public TextMesh Oyna_Yazi;

	public TextMesh Yukselt_Yazi;

	public TextMesh Ayarlar_Yazi;

	public TextMesh Hakkinda_Yazi;

	public TextMesh Kan_Yazi;

	public TextMesh Kan_Yazi1;

	public TextMesh KazanYazi01;

	public TextMesh KazanYazi02;

	/// <summary>
	/// Mirror of the saved Kazanc key, reloaded every Update. 0 means the share bonus has not been
	/// granted yet, and 1 means it has.
	/// </summary>
	public int Kazanc;

	public AnaMenu()
	{
	}

	public virtual void Start()
	{
		// Copies the saved total into the shared static at start; the reward below adds to that
		// static and saves it.
		PiranhaDegiskenler.ToplamKan = PlayerPrefs.GetInt("Toplam_Kan");
		// 0 selects English and 1 Turkish. Any other value matches neither branch, so the texts
		// keep what the scene gave them.
		if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
		{
			this.Oyna_Yazi.text = "PLAY";
			this.Yukselt_Yazi.text = "CRAFT";
			this.Ayarlar_Yazi.text = "SETTINGS";
			this.Hakkinda_Yazi.text = "CREDITS";
			this.KazanYazi01.text = "share";
			this.KazanYazi02.text = "for blood";
		}
		if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
		{
			this.Oyna_Yazi.text = "OYNA";
			this.Yukselt_Yazi.text = "YÜKSELT";
			this.Ayarlar_Yazi.text = "AYARLAR";
			this.Hakkinda_Yazi.text = "HAKKINDA";
			this.KazanYazi01.text = "kan kazanmak";
			this.KazanYazi02.text = "için paylaş";
		}
	}

	public virtual void Update()
	{
		this.Kazanc = PlayerPrefs.GetInt("Kazanc");
		// Reads the key, not the static, so a bonus saved later in this frame shows up from the
		// next frame.
		this.Kan_Yazi.text = string.Empty + PlayerPrefs.GetInt("Toplam_Kan") + " lt";
		this.Kan_Yazi1.text = string.Empty + PlayerPrefs.GetInt("Toplam_Kan") + " lt";
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f));
		RaycastHit raycastHit = default(RaycastHit);
		// Only the nearest collider within 500 units is tested, and only on the frame the left
		// button is released.
		if (Physics.Raycast(ray, out raycastHit, 500f))
		{
			if (raycastHit.collider.transform.tag == "Oyna_Buton" && Input.GetMouseButtonUp(0))
			{
				Application.LoadLevel("YuklemeEkrani");
			}
			if (raycastHit.collider.transform.tag == "Yukselt_Buton" && Input.GetMouseButtonUp(0))
			{
				Application.LoadLevel("Gelistirme");
			}
			if (raycastHit.collider.transform.tag == "Ayarlar_Buton" && Input.GetMouseButtonUp(0))
			{
				Application.LoadLevel("Ayarlar");
			}
			if (raycastHit.collider.transform.tag == "Hakkinda_Buton" && Input.GetMouseButtonUp(0))
			{
				Application.LoadLevel("Hakkinda");
			}
			// Same tag and condition as the Play check above, which asks for the same loading
			// screen, so both requests in the frame agree.
			if (raycastHit.collider.transform.tag == "Oyna_Buton" && Input.GetMouseButtonUp(0))
			{
				Application.LoadLevel("YuklemeEkrani");
			}
			if (raycastHit.collider.transform.tag == "Facebook_Buton" && Input.GetMouseButtonUp(0))
			{
				// Example: a total of 20 with Kazanc 0 becomes 25 and Kazanc is saved as 1, so
				// later presses of either share button just open the link.
				if (this.Kazanc == 0)
				{
					PiranhaDegiskenler.ToplamKan += 5;
					PlayerPrefs.SetInt("Toplam_Kan", (int)PiranhaDegiskenler.ToplamKan);
					PlayerPrefs.SetInt("Kazanc", 1);
				}
				Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=ccom.examplegames.ThePiranha");
			}
			if (raycastHit.collider.transform.tag == "Twitter_Buton" && Input.GetMouseButtonUp(0))
			{
				if (this.Kazanc == 0)
				{
					PiranhaDegiskenler.ToplamKan += 5;
					PlayerPrefs.SetInt("Toplam_Kan", (int)PiranhaDegiskenler.ToplamKan);
					PlayerPrefs.SetInt("Kazanc", 1);
				}
				Application.OpenURL("https://twitter.com/intent/tweet?hashtags=The Piranha&related=ExampleDev&source=tweetbutton&text=Çılgın Piranha plaj sakinlerini coşturuyor!.. Hemen denemelisin !&url=https://play.google.com/store/apps/details?id=ccom.examplegames.ThePiranha&via=ExampleDev");
			}
		}
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
}
