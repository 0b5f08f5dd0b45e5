/*
 * Loading screen that shows one of eight random tips, then switches to the "test" scene after a
 * fixed number of frames. Start picks the tip index. Update counts frames and triggers the load.
 * OnGUI draws the chosen background texture, a heading and a tip on an 800x480 virtual canvas
 * stretched to the real screen. The tip text follows the Dil_Ayari key: 1 for Turkish, 0 for
 * English.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingScreen : MonoBehaviour
{
	public Texture2D YuklemeEkrani01;

	public Texture2D YuklemeEkrani02;

	public Texture2D YuklemeEkrani03;

	public Texture2D YuklemeEkrani04;

	public Texture2D YuklemeEkrani05;

	public Texture2D YuklemeEkrani06;

	public Texture2D YuklemeEkrani07;

	public Texture2D YuklemeEkrani08;

	public Font Bilgi_Font;

	public Font Yazi_Font;

	/// <summary>
	/// originalWidth and originalHeight are the virtual canvas size (800x480) set in the
	/// constructor; every Rect in OnGUI is in these units.
	/// </summary>
	private float originalWidth;

	private float originalHeight;

	/// <summary>
	/// Rebuilt at the start of each OnGUI call, so it follows screen size changes.
	/// </summary>
	private Vector3 scale;

	/// <summary>
	/// Tip index 0 to 7, choosing both the texture and the text. Start overwrites any inspector
	/// value, and an index outside 0 to 7 would draw nothing.
	/// </summary>
	public int RastgeleBilgi;

	/// <summary>
	/// Frame counter driving the scene switch; it is never reset.
	/// </summary>
	public int Sayac;

	public LoadingScreen()
	{
		this.originalWidth = 800f;
		this.originalHeight = 480f;
	}

	public virtual void Start()
	{
		// The int overload of Random.Range excludes the upper bound, so this yields 0 to 7, one
		// value for each of the eight branches in OnGUI.
		this.RastgeleBilgi = UnityEngine.Random.Range(0, 8);
	}

	public virtual void Update()
	{
		this.Sayac++;
		// The load is requested on the 401st Update. Because it counts frames rather than seconds,
		// this is about 6.7 s at 60 fps and about 13.4 s at 30 fps.
		if (this.Sayac > 400)
		{
			Application.LoadLevel("test");
		}
	}

	public virtual void OnGUI()
	{
		// Screen size divided by the canvas size gives the stretch factors. For example, 1600x960
		// gives (2, 2), and 1280x720 gives (1.6, 1.5), which stretches the canvas unevenly on
		// wider screens.
		this.scale.x = Screen.width / this.originalWidth;
		this.scale.y = Screen.height / this.originalHeight;
		this.scale.z = 1f;
		// Keeps the incoming matrix so it can be restored at the end, leaving later GUI code
		// unscaled.
		Matrix4x4 matrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, this.scale);
		GUIStyle style = GUI.skin.GetStyle("Label");
		style.alignment = TextAnchor.MiddleCenter;
		// Every branch draws its texture over the whole canvas first, so the labels after it
		// appear on top.
		if (this.RastgeleBilgi == 0)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani01);
			// Only the values 1 and 0 draw text; any other language value leaves just the
			// background.
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				// With middle-center alignment, each label is centred in its rect. This 500x500
				// rect at (155, -200) centres the heading at (405, 50). The title rect at y 5
				// centres at y 255, and the tip rect (60, 15, 700, 700) centres at (410, 365).
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "YÜKLENiYOR", style);
				GUI.Label(new Rect(155f, 5f, 500f, 500f), "İNSAN", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Sahil şeridinde insanların denize\u2002girmesini bekleyip, onları avlayabilirsin...", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 5f, 500f, 500f), "HUMAN", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "You can hunt down people on the beach waiting...", style);
			}
		}
		else if (this.RastgeleBilgi == 1)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani02);
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				// Here the Turkish heading sits higher than the English one (centre y 25 against
				// 50). The title and tip move down to y 75 and 55, centring at 325 and 405.
				GUI.Label(new Rect(155f, -225f, 500f, 500f), "YÜKLENiYOR", style);
				GUI.Label(new Rect(155f, 75f, 500f, 500f), "DALGIÇ", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 55f, 700f, 700f), "Dalgıçları avlamak risklidir ancak\u2002sana iyi kan kazandırır...", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 75f, 500f, 500f), "DIVER", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 55f, 700f, 700f), "Divers hunt is risky but gives you a\u2002good blood...", style);
			}
		}
		else if (this.RastgeleBilgi == 2)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani03);
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "YÜKLENiYOR", style);
				GUI.Label(new Rect(155f, 5f, 500f, 500f), "KÜÇÜK BALIK", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Balıklara saldırmak sana iyi kazanç sağlamaz,\u2002ama seni hayatta tutar...", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 5f, 500f, 500f), "FISH", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "To attack the fish does not give you good\u2002profit, but it keeps you alive.", style);
			}
		}
		else if (this.RastgeleBilgi == 3)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani04);
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "YÜKLENiYOR", style);
				// For this tip the title rect starts at y 15, centring at y 265.
				GUI.Label(new Rect(155f, 15f, 500f, 500f), "KÖPEK BALIĞI", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Avlanma korkusuyla denizin üst seviyelerine gelemez,\u2002ondan kaçmalısın...", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 15f, 500f, 500f), "SHARK", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Hunting can afford to fear the sea level,\u2002you have to run away from him...", style);
			}
		}
		else if (this.RastgeleBilgi == 4)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani05);
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "YÜKLENiYOR", style);
				// From this tip through the eighth, the title rect starts at y 25 (centre y 275),
				// and the heading and tip keep the first tip's positions.
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "BALIKÇI TEKNESİ", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Tekneye saldırıp batırabilirsen sana çok\u2002iyi kan kazandırır.", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "FISHING BOAT", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Attacked the boat could sink\u2002you give blood you very well...", style);
			}
		}
		else if (this.RastgeleBilgi == 5)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani06);
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "YÜKLENiYOR", style);
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "AVCI", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Zıpkınlar kritik hasarlar verir çevrendeki\u2002balıkları siper olarak kullanabilrsin,\u2002hızlı ol!", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "HUNTER", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Fish spear critical damage data on the\u2002environment can be used as shields,be fast!", style);
			}
		}
		else if (this.RastgeleBilgi == 6)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani07);
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "YÜKLENiYOR", style);
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "SÜRAT BOTU", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Sürat botu çok hızlıdır batırmayı başarabilirsen,\u2002pervanesine dikkat et!", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "SPEED BOAT", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "It is ery fast pay attention to the sink\u2002can prop!", style);
			}
		}
		else if (this.RastgeleBilgi == 7)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.YuklemeEkrani08);
			if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "YÜKLENiYOR", style);
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "YÜKSELT", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "Menüdeki yükselt bölümünden pirananı\u2002geliştirebilirsin.", style);
			}
			if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
			{
				GUI.skin.font = this.Bilgi_Font;
				GUI.Label(new Rect(155f, -200f, 500f, 500f), "LOADING", style);
				GUI.Label(new Rect(155f, 25f, 500f, 500f), "CRAFT", style);
				GUI.skin.font = this.Yazi_Font;
				GUI.Label(new Rect(60f, 15f, 700f, 700f), "You can improve the craft section in the menu.", style);
			}
		}
		// Restores the matrix saved before drawing.
		GUI.matrix = matrix;
	}
}
