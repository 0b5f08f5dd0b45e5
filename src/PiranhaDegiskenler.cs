/*
 * Holds the piranha's health (Can) and blood (Kan) as static values shared with other scripts,
 * drains health each physics step by blood band while not attacking, and times the run. When Can
 * drops below zero, it strips the movement, attack and animation components and hands the body to
 * physics. OnGUI then draws either the live HUD or, after a delay, a game-over panel whose buttons
 * add Kan to ToplamKan, save it and load a scene. Start has to reset the statics because static
 * values outlive scene loads.
 */
using UnityEngine;

[System.Serializable]
public class PiranhaDegiskenler : MonoBehaviour
{
	
	/// <summary>
	/// Static, so every script reads and changes the same health; Start resets it to 100 and
	/// FixedUpdate caps it at 100.
	/// </summary>
	[System.NonSerialized]
	public static float Can = 100f;
	
	/// <summary>
	/// Blood gathered this run; Start resets it, it selects the drain band in FixedUpdate, and it
	/// is added to ToplamKan at game over.
	/// </summary>
	[System.NonSerialized]
	public static float Kan;
	
	/// <summary>
	/// Running total kept across scene loads; it is cut to an int when saved under Toplam_Kan.
	/// </summary>
	[System.NonSerialized]
	public static float ToplamKan;
	
	public float time;
	
	public Font Kan_Yazi;
	
	public Font Sure_Yazi;
	
	public Font Buton_Yazi;
	
	public Font Baslik_Yazi;
	
	public Font Bilgi_Yazi;
	
	public Texture2D CanBari_Arkaplan;
	
	public Texture2D CanBari_Kirmizi;
	
	public Texture2D CanBari_Yesil;
	
	public Texture2D Oyun_Bitti_Tabela;
	
	public GUIStyle Oyun_Bitti_Buton;
	
	public GUIStyle Oyun_Bitti_Buton02;
	
	public Color Kan_Rengi;
	
	public Color Kilo_Rengi;
	
	private float originalWidth;
	
	private float originalHeight;
	
	private Vector3 scale;
	
	public int minutes;
	
	public int seconds;
	
	public int fraction;
	
	public int BittiSayac;
	
	public Transform KanParcacik;
	
	public Transform Kamera;
	
	public virtual void Start()
	{
		Can = 100f;
		Kan = 0;
		// Only r and a are set, so Kan_Rengi keeps whatever g and b it had from the inspector.
		Kan_Rengi.r = 0.7f;
		Kan_Rengi.a = 1;
		Kilo_Rengi.r = 0;
		Kilo_Rengi.g = 0.35f;
		Kilo_Rengi.b = 0.7f;
		Kilo_Rengi.a = 1;
	}
	
	public virtual void FixedUpdate()
	{
		// Drain per step is the band rate divided by Piranha_Buyukluk; for example, Kan 7 with
		// size 2 gives 0.5 / 2 = 0.25. The band edges are strict, so Kan of exactly 3, 6, 9 or 12,
		// or outside 3 to 12, drains nothing.
		if (GetComponent<PiranhaSaldiri>().Saldiri == 0 && Kan > 3 && Kan < 6)
		{
			Can -= 0.4f / PiranhaOzellikler.Piranha_Buyukluk;
		}
		if (GetComponent<PiranhaSaldiri>().Saldiri == 0 && Kan > 6 && Kan < 9)
		{
			Can -= 0.5f / PiranhaOzellikler.Piranha_Buyukluk;
		}
		if (GetComponent<PiranhaSaldiri>().Saldiri == 0 && Kan > 9 && Kan < 12)
		{
			Can -= 0.6f / PiranhaOzellikler.Piranha_Buyukluk;
		}
		// On death, this removes control, bounds, jump, stats, animation and audio components,
		// disables attack, frees the rigidbody and stops the camera follow. It repeats every step
		// while Can stays negative, so Rotate keeps tumbling the body.
		if (Can < 0)
		{
			Object.Destroy(GetComponent(typeof(PiranhaHareket)));
			GetComponent<PiranhaSaldiri>().enabled = false;
			Object.Destroy(GetComponent(typeof(PiranhaDenizSiniri)));
			Object.Destroy(GetComponent(typeof(PiranhaSicrama)));
			Object.Destroy(GetComponent(typeof(PiranhaOzellikler)));
			Object.Destroy(GetComponent(typeof(Animation)));
			Object.Destroy(GetComponent(typeof(AudioSource)));
			rigidbody.useGravity = true;
			rigidbody.constraints = RigidbodyConstraints.None;
			transform.Rotate(1, 1, 1);
			Kamera.GetComponent<SmoothFollow>().enabled = false;
		}
		if (Can > 100f)
		{
			Can = 100f;
		}
	}
	
	public virtual void Update()
	{
		// The clock stops once Can falls to 0.1 or below; for example, time 125.5 gives minutes 2,
		// seconds 5, fraction 50.
		if (Can > 0.1f)
		{
			time += Time.deltaTime;
			minutes = (int)(time / 60);
			seconds = (int)(time % 60);
			fraction = (int)(time * 100 % 100);
		}
		// Holding Jump removes 100 health each frame, so from full health it takes a second frame
		// to push Can below zero.
		if (Input.GetButton("Jump"))
		{
			Can -= 100;
		}
	}
	
	public virtual void OnGUI()
	{
		// The layout below is written for 800x480 and scaled to the real screen, so on 1600x960
		// everything is drawn at double size; the old matrix is restored at the end.
		scale.x = Screen.width / originalWidth;
		scale.y = Screen.height / originalHeight;
		scale.z = 1;
		Matrix4x4 eskiMatris = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// This changes the shared skin Label style itself, so the centre alignment also applies to
		// other GUI code that uses it.
		GUIStyle stil = GUI.skin.GetStyle("Label");
		stil.alignment = TextAnchor.MiddleCenter;
		if (Can > 0)
		{
			// The green bar's width is Can * 1.8, so health 100 fills the 180-wide red bar and 50
			// covers half of it.
			GUI.DrawTexture(new Rect(120, 20.5f, 180, 23.5f), CanBari_Kirmizi);
			GUI.DrawTexture(new Rect(120, 20.5f, Can * 1.8f, 23.5f), CanBari_Yesil);
			GUI.DrawTexture(new Rect(10, 10, 300, 120), CanBari_Arkaplan);
			GUI.skin.font = Kan_Yazi;
			GUI.color = Kan_Rengi;
			GUI.Label(new Rect(-195, -200, 500, 500), string.Empty + Kan.ToString("0.0") + "lt", stil);
			GUI.color = Kilo_Rengi;
			GUI.Label(new Rect(-185, -165, 500, 500), string.Empty + PiranhaOzellikler.Piranha_Buyukluk.ToString("0.0") + "kg", stil);
			GUI.skin.font = Sure_Yazi;
			GUI.color = Color.black;
			GUI.Label(new Rect(-35, -182, 500, 500), string.Format("{0:0} Dk  {1:00} Sn", minutes, seconds), stil);
		}
		// BittiSayac counts OnGUI calls, which can happen several times per frame, and the panel
		// appears after 100 of them; setting Can to -0.1 keeps it negative without letting it fall
		// further.
		if (Can < 0)
		{
			BittiSayac++;
			Can = -0.1f;
			if (BittiSayac > 100)
			{
				GUI.color = Color.white;
				GUI.DrawTexture(new Rect(110, -15, 575, 500), Oyun_Bitti_Tabela);
				if (GUI.Button(new Rect(200, 375, 162, 57), string.Empty, Oyun_Bitti_Buton))
				{
					// ToplamKan is static, so the total carries into the loaded scene.
					ToplamKan += Kan;
					PlayerPrefs.SetInt("Toplam_Kan", (int)ToplamKan);
					Application.LoadLevel("AnaMenu");
				}
				if (GUI.Button(new Rect(417, 375, 162, 57), string.Empty, Oyun_Bitti_Buton02))
				{
					ToplamKan += Kan;
					PlayerPrefs.SetInt("Toplam_Kan", (int)ToplamKan);
					Application.LoadLevel("Gelistirme");
				}
				// Dil_Ayari selects the language: 0 (also the value when the key is missing) shows
				// English text and 1 shows Turkish; any other value leaves the buttons unlabeled.
				if (PlayerPrefs.GetInt("Dil_Ayari") == 0)
				{
					GUI.skin.font = Buton_Yazi;
					GUI.color = Color.white;
					GUI.Label(new Rect(35, 155, 500, 500), "MAIN MENU", stil);
					GUI.Label(new Rect(240, 155, 500, 500), "CRAFT", stil);
					GUI.skin.font = Baslik_Yazi;
					GUI.color = Color.black;
					GUI.Label(new Rect(135, -150, 500, 500), "GAME OVER", stil);
					GUI.color = Kilo_Rengi;
					GUI.Label(new Rect(135, -85, 500, 500), "TIME", stil);
					GUI.color = Kan_Rengi;
					GUI.Label(new Rect(135, 25, 500, 500), "BLOOD", stil);
					GUI.skin.font = Bilgi_Yazi;
					GUI.color = Color.white;
					GUI.Label(new Rect(135, -45, 500, 500), string.Empty + minutes + " Min   " + seconds + " Sec", stil);
					GUI.Label(new Rect(135, 65, 500, 500), string.Empty + Kan.ToString("0.0") + " lt", stil);
				}
				if (PlayerPrefs.GetInt("Dil_Ayari") == 1)
				{
					GUI.skin.font = Buton_Yazi;
					GUI.color = Color.white;
					GUI.Label(new Rect(35, 155, 500, 500), "ANA MENÜ", stil);
					GUI.Label(new Rect(240, 155, 500, 500), "YÜKSELT", stil);
					GUI.skin.font = Baslik_Yazi;
					GUI.color = Color.black;
					GUI.Label(new Rect(135, -150, 500, 500), "OYUN BİTTİ", stil);
					GUI.color = Kilo_Rengi;
					GUI.Label(new Rect(135, -85, 500, 500), "SÜRE", stil);
					GUI.color = Kan_Rengi;
					GUI.Label(new Rect(135, 25, 500, 500), "KAN", stil);
					GUI.skin.font = Bilgi_Yazi;
					GUI.color = Color.white;
					GUI.Label(new Rect(135, -45, 500, 500), string.Empty + minutes + " Dk   " + seconds + " Sn", stil);
					GUI.Label(new Rect(135, 65, 500, 500), string.Empty + Kan.ToString("0.0") + " lt", stil);
				}
			}
		}
		GUI.matrix = eskiMatris;
	}
	
	public virtual void OnCollisionEnter(Collision hit)
	{
		// A hit from an object tagged Tekne02MotorPervane costs 25 health and spawns KanParcacik
		// at the piranha's position.
		if (hit.gameObject.tag == "Tekne02MotorPervane")
		{
			Can -= 25;
			Object.Instantiate(KanParcacik, transform.position, Quaternion.identity);
		}
	}
	
	public PiranhaDegiskenler()
	{
		// These are the reference resolution for the OnGUI scaling, set before any OnGUI call.
		originalWidth = 800.0f;
		originalHeight = 480.0f;
	}
}
