using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's seven scenes, built from the project's scripts with blank placeholder art and
/// registered with the engine stand-in under the names the scripts load.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Engine.RegisterScene("Intro", Intro);
		Engine.RegisterScene("AnaMenu", AnaMenu);
		Engine.RegisterScene("Ayarlar", Ayarlar);
		Engine.RegisterScene("Gelistirme", Gelistirme);
		Engine.RegisterScene("Hakkinda", Hakkinda);
		Engine.RegisterScene("YuklemeEkrani", YuklemeEkrani);
		Engine.RegisterScene("test", Game);
	}

	// ---------------------------------------------------------------- helpers

	static GameObject Obj(string name, Vector3 position, string tag = "Untagged", GameObject parent = null)
	{
		var g = new GameObject(name) { tag = tag };
		if (parent != null) g.transform.parent = parent.transform;
		g.transform.localPosition = position;
		return g;
	}

	/// <summary>Fills every empty art field (textures, fonts, meshes, clips, styles, materials) with a blank placeholder named after it.</summary>
	static T Art<T>(T script) where T : Component
	{
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (f.GetValue(script) == null)
			{
				if (f.FieldType == typeof(GUIStyle)) f.SetValue(script, new GUIStyle { name = f.Name });
				else if (f.FieldType == typeof(Material)) f.SetValue(script, new Material(Shader.Find(f.Name)));
				else if (typeof(Asset).IsAssignableFrom(f.FieldType)) f.SetValue(script, System.Activator.CreateInstance(f.FieldType, f.Name));
			}
		return script;
	}

	static void MenuCamera()
	{
		Obj("Main Camera", new Vector3(0, 0, -10), "MainCamera").AddComponent<Camera>().orthographicSize = 5;
	}

	/// <summary>Saved settings, as the game applies them in every scene but Ayarlar.</summary>
	static void SavedSettings()
	{
		Obj("SavedSettings", Vector3.zero).AddComponent<OtomatikAyar>();
		GameObject music = Obj("Music", Vector3.zero);
		music.AddComponent<AudioSource>();
		music.AddComponent<MuzikAyar>();
	}

	static TextMesh Label(string name, float x, float y) => Obj(name, new Vector3(x, y, 1)).AddComponent<TextMesh>();

	static GameObject Button(string name, string tag, float x, float y)
	{
		GameObject b = Obj(name, new Vector3(x, y, 0), tag);
		b.AddComponent<BoxCollider>().size = new Vector3(2.4f, 0.9f, 1);
		return b;
	}

	static GameObject Box(string name, float x, float y, GameObject parent = null)
	{
		GameObject g = Obj(name, new Vector3(x, y, 0), "Untagged", parent);
		g.AddComponent<MeshRenderer>();
		return g;
	}

	// ---------------------------------------------------------------- menus

	static void Intro()
	{
		MenuCamera();
		Intro intro = Obj("Intro", Vector3.zero).AddComponent<Intro>();
		intro.ThePiranha = Logo("Title", 1);
		intro.ObvevexOyun = Logo("StudioLogo", -1);
		Obj("Defaults", Vector3.zero).AddComponent<DefaultAyar>();
		SavedSettings();
	}

	static MeshRenderer Logo(string name, float y)
	{
		MeshRenderer r = Box(name, 0, y).GetComponent<MeshRenderer>();
		r.material.mainTexture = new Texture2D(name);
		r.material.color = new Color(1, 1, 1, 0);
		return r;
	}

	static void AnaMenu()
	{
		MenuCamera();
		AnaMenu m = Obj("Menu", Vector3.zero).AddComponent<AnaMenu>();
		Button("Play", "Oyna_Buton", 0, 2);
		Button("Craft", "Yukselt_Buton", 0, 0.5f);
		Button("Settings", "Ayarlar_Buton", 0, -1);
		Button("Credits", "Hakkinda_Buton", 0, -2.5f);
		Button("Facebook", "Facebook_Buton", -6, -4);
		Button("Twitter", "Twitter_Buton", -3, -4);
		m.Oyna_Yazi = Label("PlayText", 0, 2);
		m.Yukselt_Yazi = Label("CraftText", 0, 0.5f);
		m.Ayarlar_Yazi = Label("SettingsText", 0, -1);
		m.Hakkinda_Yazi = Label("CreditsText", 0, -2.5f);
		m.Kan_Yazi = Label("BloodText", 6, 4);
		m.Kan_Yazi1 = Label("BloodShadowText", 6, 4);
		m.KazanYazi01 = Label("ShareText1", -4.5f, -3);
		m.KazanYazi02 = Label("ShareText2", -4.5f, -3.4f);
		Obj("AdBanner", Vector3.zero).AddComponent<AdmobBanner>();
		SavedSettings();
	}

	static void Ayarlar()
	{
		MenuCamera();
		Ayarlar a = Obj("Settings Menu", Vector3.zero).AddComponent<Ayarlar>();
		a.GrafikKalitesiYazi = Label("GraphicsText", -5, 3.5f);
		a.SesAyarYazi = Label("SoundHeadingText", -5, 0.5f);
		a.DilYazi = Label("LanguageText", -5, -2.5f);
		string[] names = { "Low", "Medium", "High", "Sound", "Music", "English", "Turkish" };
		string[] tags = { "Performans_Buton", "Dengeli_Buton", "Kalite_Buton", "Ses_Buton", "Muzik_Buton", "Ing_Buton", "Turkce_Buton" };
		float[] xs = { -3, 0, 3, -3, 1, -3, 1 }, ys = { 2.5f, 2.5f, 2.5f, -0.5f, -0.5f, -3.5f, -3.5f };
		var texts = new TextMesh[7];
		var marks = new GameObject[7];
		for (int i = 0; i < 7; i++)
		{
			Button(names[i], tags[i], xs[i], ys[i]);
			texts[i] = Label(names[i] + "Text", xs[i], ys[i]);
			if (i != 3 && i != 4) marks[i] = Box(names[i] + "Mark", xs[i] + 1.4f, ys[i]);
		}
		a.PerformansYazi = texts[0]; a.DengeliYazi = texts[1]; a.KaliteYazi = texts[2];
		a.SesYazi = texts[3]; a.MuzikYazi = texts[4]; a.IngilizceYazi = texts[5]; a.TurkceYazi = texts[6];
		a.PerformansIsaret = marks[0]; a.DengeliIsaret = marks[1]; a.KaliteIsaret = marks[2];
		a.IngilizceIsaret = marks[5]; a.TurkceIsaret = marks[6];
		Button("Back", "Geri_Buton", 6, -4);
	}

	static void Gelistirme()
	{
		MenuCamera();
		Gelistirme_Butonlar shop = Obj("Shop", Vector3.zero).AddComponent<Gelistirme_Butonlar>();
		shop.Yazi01 = Label("BalanceText", 5, 4.2f);
		shop.Yazi02 = Label("BloodText", 3, 4.2f);
		Geri_Buton back = Obj("BackScript", Vector3.zero).AddComponent<Geri_Buton>();
		Button("Back", "Geri_Buton", 6, -4);
		back.Yazi = Label("BackText", 6, -4);
		Upgrade<Disler_Gelistirme>("Teeth", "Disler_Buton", 3);
		Upgrade<AltYuzgec_Gelistirme>("BottomFin", "AltYuzgec_Buton", 1.5f);
		Upgrade<Yuzgec_Gelistirme>("Fin", "Yuzgec_Buton", 0);
		Upgrade<SirtYuzgec_Gelistirme>("BackFin", "SirtYuzgec_Buton", -1.5f);
		Upgrade<Govde_Gelistirme>("Body", "Govde_Buton", -3);
		SavedSettings();
	}

	/// <summary>One shop row: name and price labels, five level boxes and the buy button.</summary>
	static void Upgrade<T>(string name, string tag, float y) where T : MonoBehaviour
	{
		T u = Obj(name + " Upgrade", Vector3.zero).AddComponent<T>();
		Button(name, tag, 6, y);
		u.GetType().GetField("Yazi").SetValue(u, Label(name + "Text", -6, y));
		u.GetType().GetField("FiyatYazi").SetValue(u, Label(name + "PriceText", 6, y));
		for (int i = 1; i <= 5; i++)
			u.GetType().GetField("SeviyeKutusu0" + i).SetValue(u, Box(name + "Level" + i, -4 + i * 1.2f, y));
	}

	static void Hakkinda()
	{
		MenuCamera();
		Hakkinda h = Obj("Credits", Vector3.zero).AddComponent<Hakkinda>();
		h.GenelYapim = Label("DeveloperHeading", 0, 2);
		h.GenelYayim = Label("PublisherHeading", 0, -1);
		Button("Back", "Geri_Buton", 6, -4);
		SavedSettings();
	}

	static void YuklemeEkrani()
	{
		MenuCamera();
		Art(Obj("Loading", Vector3.zero).AddComponent<LoadingScreen>());
		SavedSettings();
	}

	// ---------------------------------------------------------------- the game

	/// <summary>A creature or object prefab: a rigidbody, a box collider of that size when given, animation and sound.</summary>
	static GameObject Prefab(string name, string tag, Vector3? size, bool gravity = false)
	{
		GameObject p = Engine.Prefab(name);
		p.tag = tag;
		Rigidbody body = p.AddComponent<Rigidbody>();
		body.useGravity = gravity;
		body.constraints = RigidbodyConstraints.FreezeRotation;
		if (size != null) p.AddComponent<BoxCollider>().size = size.Value;
		p.AddComponent<Animation>();
		p.AddComponent<AudioSource>();
		return p;
	}

	static GameObject Particle(string name, bool controlled)
	{
		GameObject p = Engine.Prefab(name);
		p.AddComponent<ParticleEmitter>();
		if (controlled) p.AddComponent<ParcacikKontrolluYokOlma>();
		else p.AddComponent<ParcacikYokOlma>();
		return p;
	}

	static GameObject Corpse(string name, string tag)
	{
		GameObject c = Prefab(name, tag, new Vector3(0.8f, 0.8f, 1.8f));
		c.AddComponent<ObjeYokEdiciZaman>();
		return c;
	}

	static GameObject Swimmer(int n)
	{
		GameObject s = Prefab("Insan0" + n, "Insan", null);
		CapsuleCollider body = s.AddComponent<CapsuleCollider>();
		body.radius = 0.4f;
		body.height = 1.8f;
		GameObject waist = Obj("Bel", Vector3.zero, "Insan", s);
		CapsuleCollider waistBody = waist.AddComponent<CapsuleCollider>();
		waistBody.height = 1;
		waistBody.enabled = false;
		GameObject head = Obj("Kafa", new Vector3(0, 0.8f, 0), "Untagged", s);
		head.transform.localRotation = Quaternion.Euler(180, 0, 0);
		InsanHareket move = s.AddComponent<InsanHareket>();
		move.Bel = waist.transform;
		move.Kafa = head.transform;
		InsanSaglik health = Art(s.AddComponent<InsanSaglik>());
		health.InsanMesh = Box("InsanMesh", 0, 0, s);
		health.Ceset = Corpse("InsanCeset0" + n, "InsanCeset");
		health.Ceset.AddComponent<InsanCeset>();
		return s;
	}

	static void Game()
	{
		GameObject blood = Particle("KanParcacik", false), wood = Particle("TahtaParcacik", false), splash = Particle("SuParcacik", true);

		GameObject target = Obj("Target", new Vector3(0, -13, -139.4106f), "HareketYonlendirmeObjesi");
		GameObject targetPrefab = Engine.Prefab("TargetPrefab");
		targetPrefab.tag = "HareketYonlendirmeObjesi";

		GameObject piranha = Obj("Piranha", new Vector3(0, -13, -139.4106f), "Piranha");
		piranha.transform.localScale = new Vector3(3, 3, 3);
		Rigidbody body = piranha.AddComponent<Rigidbody>();
		body.useGravity = false;
		body.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotation;
		piranha.AddComponent<BoxCollider>().size = new Vector3(0.3f, 0.3f, 0.6f);
		piranha.AddComponent<Animation>();
		piranha.AddComponent<AudioSource>();
		piranha.AddComponent<PiranhaHareket>().HareketYonlendirmeObjesi = targetPrefab.transform;
		piranha.AddComponent<PiranhaBaslangic>().HareketObjesi = target.transform;
		piranha.AddComponent<PiranhaDenizSiniri>();
		PiranhaSicrama jump = Art(piranha.AddComponent<PiranhaSicrama>());
		jump.SuParcacik = splash;
		PiranhaSaldiri bite = Art(piranha.AddComponent<PiranhaSaldiri>());
		bite.Kan = blood;
		bite.Tahta = wood;
		PiranhaOzellikler stats = Art(piranha.AddComponent<PiranhaOzellikler>());
		stats.Piranha_YuzgecSag_Mesh = Part("FinRight", piranha);
		stats.Piranha_YuzgecSol_Mesh = Part("FinLeft", piranha);
		stats.Piranha_SirtYuzgec_Mesh = Part("BackFin", piranha);
		stats.Piranha_AltYuzgecSag_Mesh = Part("BottomFinRight", piranha);
		stats.Piranha_AltYuzgecSol_Mesh = Part("BottomFinLeft", piranha);
		stats.Piranha_Disler_Mesh = Part("Teeth", piranha);
		PiranhaDegiskenler state = Art(piranha.AddComponent<PiranhaDegiskenler>());
		state.KanParcacik = blood.transform;

		GameObject camera = Obj("Main Camera", new Vector3(50, -13, -139.4106f), "MainCamera");
		camera.transform.rotation = Quaternion.Euler(0, -90, 0);
		camera.AddComponent<Camera>().orthographicSize = 20;
		camera.AddComponent<SmoothFollow>().target = piranha.transform;
		DenizSes sea = camera.AddComponent<DenizSes>();
		sea.Piranha = piranha.transform;
		sea.DenizSes01 = Obj("SeaSurfaceSound", Vector3.zero, "Untagged", camera).AddComponent<AudioSource>();
		sea.DenizSes02 = Obj("SeaDeepSound", Vector3.zero, "Untagged", camera).AddComponent<AudioSource>();
		state.Kamera = camera.transform;

		Obj("Sea", new Vector3(-5, -20, -135), "Deniz").AddComponent<BoxCollider>().size = new Vector3(1, 80, 400);

		BolumOlusturucu level = Obj("Level", Vector3.zero).AddComponent<BolumOlusturucu>();
		foreach (Vector3 spot in new[] { level.InsanPozisyon01, level.InsanPozisyon02, level.InsanPozisyon03, level.InsanPozisyon04 })
			Obj("Land", new Vector3(0, 0.4f, spot.z), "Kara").AddComponent<BoxCollider>().size = new Vector3(2, 1, 6);

		GameObject fishCorpse = Prefab("BalikCeset", "Untagged", new Vector3(0.5f, 0.5f, 1), true);
		fishCorpse.AddComponent<YemBalik01Ceset>();
		for (int i = 1; i <= 17; i++)
		{
			// 13 to 15 swim with YemBalik02 and are not bait the bite or harpoon reach for; 16 and 17 also bite.
			bool other = i >= 13 && i <= 15;
			GameObject fish = Prefab("YemBalik" + i.ToString("00"), other ? "Balik" : "YemBalik", new Vector3(0.5f, 0.5f, 1));
			fish.AddComponent<ObjeYokEdiciPozisyon>();
			if (other) fish.AddComponent<YemBalik02>().BalikCeset = fishCorpse.transform;
			else fish.AddComponent<YemBalik01>().BalikCeset = fishCorpse.transform;
			if (i >= 16) fish.AddComponent<PasifSaldirgan01>().Kan = blood;
			typeof(BolumOlusturucu).GetField("YemBalik" + i.ToString("00")).SetValue(level, fish);
		}

		GameObject shark = Prefab("KopekBaligi", "KopekBaligi", null);
		shark.AddComponent<CapsuleCollider>().height = 1.5f;
		shark.AddComponent<ObjeYokEdiciPozisyon>();
		Saldirgan01 hunter = Art(shark.AddComponent<Saldirgan01>());
		hunter.Kan = blood;
		hunter.KalipMesh = Box("KalipMesh", 0, 0, shark);
		level.KopekBaligi = shark;

		level.Insan01 = Swimmer(1);
		level.Insan02 = Swimmer(2);
		level.Insan03 = Swimmer(3);
		level.Insan04 = Swimmer(4);

		GameObject diver = Prefab("Dalgic01", "Dalgic", new Vector3(0.8f, 1.8f, 0.8f));
		diver.AddComponent<DalgicHareket>();
		DalgicSaglik diverHealth = Art(diver.AddComponent<DalgicSaglik>());
		diverHealth.InsanMesh = Box("InsanMesh", 0, 0, diver);
		diverHealth.Ceset = Corpse("DalgicCeset", "DalgicCeset");
		diverHealth.Ceset.AddComponent<DalgicCeset>();
		level.Dalgic01 = diver;

		GameObject harpoon = Prefab("Zipkin", "Zipkin", new Vector3(0.2f, 0.2f, 1.5f));
		harpoon.AddComponent<Zipkin>();
		harpoon.AddComponent<ObjeYokEdiciZaman>();
		GameObject hunterDiver = Prefab("Dalgic02", "Dalgic02", new Vector3(0.8f, 1.8f, 0.8f));
		Dalgic02Hareket aim = hunterDiver.AddComponent<Dalgic02Hareket>();
		aim.Zipkin = harpoon;
		aim.SaldiriOlusumBolgesi = Obj("Namlu", new Vector3(0, 0, 1.5f), "Untagged", hunterDiver).transform;
		Dalgic02Saglik hunterHealth = Art(hunterDiver.AddComponent<Dalgic02Saglik>());
		hunterHealth.InsanMesh = Box("InsanMesh", 0, 0, hunterDiver);
		hunterHealth.Ceset = Corpse("Dalgic02Ceset", "Dalgic02Ceset");
		hunterHealth.Ceset.AddComponent<Dalgic02Ceset>();
		level.Dalgic02 = hunterDiver;

		GameObject boat = Prefab("Tekne01", "Tekne01", new Vector3(3, 2, 8));
		boat.GetComponent<Rigidbody>().isKinematic = true;
		Tekne01 fishingBoat = Art(boat.AddComponent<Tekne01>());
		fishingBoat.InsanOlusmaPozisyonu = Obj("Yolcu", new Vector3(0, 1.5f, 0), "Untagged", boat).transform;
		fishingBoat.InsanTipi01 = level.Insan01;
		fishingBoat.InsanTipi02 = level.Insan02;
		fishingBoat.InsanTipi03 = level.Insan03;
		fishingBoat.InsanTipi04 = level.Insan04;
		level.Tekne01 = boat;

		GameObject speedBoat = Prefab("Tekne02", "Tekne02", new Vector3(2, 1.5f, 6));
		speedBoat.GetComponent<Rigidbody>().isKinematic = true;
		speedBoat.AddComponent<Tekne02>();
		Obj("Pervane", new Vector3(0, -1, -3.5f), "Tekne02MotorPervane", speedBoat).AddComponent<BoxCollider>();
		level.Tekne02 = speedBoat;

		GameObject route = Engine.Prefab("YolNoktasi");
		route.tag = "YolNoktasi";
		route.AddComponent<YolNoktasiGizmo>();
		for (int i = 0; i < 3; i++) Obj("Nokta" + i, new Vector3(0, 0, -100 * i), "Untagged", route);
		level.YolNoktasi = route;

		SavedSettings();
	}

	static GameObject Part(string name, GameObject piranha)
	{
		GameObject part = Obj(name, Vector3.zero, "Untagged", piranha);
		part.AddComponent<MeshFilter>().mesh = new Mesh(name + "01");
		return part;
	}
}
