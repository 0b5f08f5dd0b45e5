/*
 * Checks the menu, settings, shop, loading and clean-up scenes by driving them through the
 * GameTest helpers. Each test seeds saved preferences with Save, opens a scene with Load, advances
 * it with Do commands such as frames, click, key and add, and then asserts on texts, colours,
 * preferences and static fields. Where a test calls Save after Load and then runs a frame, it
 * checks that the scene reads that preference again while running, not only at start.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void IntroFadesTheLogoThenTheTitleThenLoadsTheMenu()
	{
		Load("Intro");
		// Frame counts add up: the logo is nearly opaque at frame 100, the title is up by frame
		// 400, the scene is still Intro at frame 800 and is AnaMenu at frame 801.
		Do("frames 100");
		Assert.True(Colour("StudioLogo").a > 0.98f);
		Assert.Equal(0, Colour("Title").a);
		Do("frames 300");
		Assert.True(Colour("StudioLogo").a < 0);
		Assert.True(Colour("Title").a > 0.9f);
		Do("frames 400");
		Assert.Equal("Intro", Level);
		Do("frames 1");
		Assert.Equal("AnaMenu", Level);
	}

	[Fact]
	public void FirstLaunchSavesDefaultsOnce()
	{
		Load("Intro");
		Do("frames 1");
		Assert.Equal(0, Pref("Toplam_Kan"));
		foreach (string key in new[] { "Disler_Seviye", "AlYuzgec_Seviye", "Yuzgec_Seviye", "SirtYuzgec_Seviye", "Govde_Seviye", "Grafik_Ayari", "Ses_Ayari", "Muzik_Ayari", "Dil_Ayari", "Acilis" })
			Assert.Equal(1, Pref(key));
		Save("Toplam_Kan", 9);
		Save("Govde_Seviye", 4);
		// Loading Intro a second time must keep the 9 and 4 saved just above, so the first-launch
		// defaults do not overwrite values that are already stored.
		Load("Intro");
		Do("frames 1");
		Assert.Equal(9, Pref("Toplam_Kan"));
		Assert.Equal(4, Pref("Govde_Seviye"));
	}

	[Fact]
	public void MainMenuShowsLabelsAndBloodAndOpensEachScreen()
	{
		Save("Dil_Ayari", 0);
		Save("Toplam_Kan", 7);
		Load("AnaMenu");
		Do("frames 1");
		Assert.Equal("PLAY", Text("PlayText"));
		Assert.Equal("CREDITS", Text("CreditsText"));
		Assert.Equal("7 lt", Text("BloodText"));
		Do("click Play");
		Assert.Equal("YuklemeEkrani", Level);
		foreach (var (button, scene) in new[] { ("Craft", "Gelistirme"), ("Settings", "Ayarlar"), ("Credits", "Hakkinda") })
		{
			Load("AnaMenu");
			Do("click " + button);
			Assert.Equal(scene, Level);
		}
		Load("AnaMenu");
		// The language is saved after the scene has loaded, so the Turkish label after one frame
		// shows the menu re-reads it each frame.
		Save("Dil_Ayari", 1);
		Do("frames 1", "key Escape");
		Assert.Equal("OYNA", Text("PlayText"));
		Assert.True(Engine.quitRequested);
	}

	[Fact]
	public void ShareRewardIsSavedOnceAndReachesTheShop()
	{
		Save("Toplam_Kan", 10);
		Load("AnaMenu");
		// The share click adds 5 to the saved 10, giving 15, and sets Kazanc to 1; the Twitter
		// click below must not add the reward again.
		Do("frames 1", "click Facebook", "frames 1");
		Assert.Equal("15 lt", Text("BloodText"));
		Assert.Equal(15, Pref("Toplam_Kan"));
		Assert.Equal(1, Pref("Kazanc"));
		Do("click Twitter", "frames 1");
		Assert.Equal("15 lt", Text("BloodText"));
		Load("Gelistirme");
		Do("frames 1");
		// The shop formats the balance with two spaces before lt, unlike the menu's one.
		Assert.Equal("15  lt", Text("BalanceText"));
	}

	void SaveSettings(int graphics, int sound, int music, int language)
	{
		Save("Grafik_Ayari", graphics);
		Save("Ses_Ayari", sound);
		Save("Muzik_Ayari", music);
		Save("Dil_Ayari", language);
	}

	[Fact]
	public void SettingsChangeGraphicsSoundMusicAndLanguageAndBackSavesThem()
	{
		SaveSettings(1, 1, 1, 0);
		Load("Ayarlar");
		Do("frames 1");
		// Saved graphics values map to quality levels: 0 gives 0, 1 gives 3 and 2 gives 6.
		Assert.Equal(3, QualitySettings.GetQualityLevel());
		Assert.True(Lit("MediumMark"));
		Assert.Equal("SOUND : ON", Text("SoundText"));
		Assert.True(Lit("EnglishMark"));
		Do("click Low", "click Sound", "click Music", "click Turkish", "frames 1");
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Assert.True(Lit("LowMark"));
		Assert.False(Lit("MediumMark"));
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("SES : KAPALI", Text("SoundText"));
		Assert.Equal("MÜZiK : KAPALI", Text("MusicText"));
		Assert.Equal("TÜRKÇE", Text("TurkishText"));
		Assert.True(Lit("TurkishMark"));
		// After the clicks the saved graphics value is still 1, so changes are written only when
		// Back is pressed.
		Assert.Equal(1, Pref("Grafik_Ayari"));
		Do("click High", "frames 1");
		Assert.Equal(6, QualitySettings.GetQualityLevel());
		Do("click Back");
		Assert.Equal("AnaMenu", Level);
		Assert.Equal(new[] { 2, 0, 0, 1 }, new[] { Pref("Grafik_Ayari"), Pref("Ses_Ayari"), Pref("Muzik_Ayari"), Pref("Dil_Ayari") });
	}

	[Fact]
	public void SavedSettingsApplyInOtherScenes()
	{
		SaveSettings(2, 0, 0, 1);
		Load("Hakkinda");
		Do("frames 1");
		Assert.Equal(6, QualitySettings.GetQualityLevel());
		Assert.Equal(0, AudioListener.volume);
		Assert.False(Find("Music").GetComponent<AudioSource>().enabled);
		// New values saved mid-scene take effect after one frame, switching quality to 0 and
		// turning sound and music back on.
		SaveSettings(0, 1, 1, 1);
		Do("frames 1");
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Assert.Equal(1, AudioListener.volume);
		Assert.True(Find("Music").GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void CreditsShowHeadingsByLanguageAndGoBack()
	{
		Save("Dil_Ayari", 0);
		Load("Hakkinda");
		Do("frames 1");
		Assert.Equal("DEVELOPER", Text("DeveloperHeading"));
		Save("Dil_Ayari", 1);
		Do("frames 1");
		Assert.Equal("YAYIMCI", Text("PublisherHeading"));
		Do("click Back");
		Assert.Equal("AnaMenu", Level);
	}

	/// <summary>
	/// Seeds all five upgrade levels, the balance and the language, and then runs two frames so the
	/// shop has drawn its labels before the caller asserts.
	/// </summary>
	void OpenShop(int blood, int level, int language = 0)
	{
		SaveLevels(level);
		Save("Toplam_Kan", blood);
		Save("Dil_Ayari", language);
		Load("Gelistirme");
		Do("frames 2");
	}

	[Fact]
	public void ShopBuysEachUpgradeAndBackSavesLevelsAndBalance()
	{
		OpenShop(100, 1);
		Assert.Equal("100  lt", Text("BalanceText"));
		Assert.Equal("5LT", Text("TeethPriceText"));
		Assert.Equal("Tooth", Text("TeethText"));
		Renderer[] boxes = new[] { "Teeth", "BottomFin", "Fin", "BackFin", "Body" }.Select(n => Find(n + "Level1").GetComponent<Renderer>()).ToArray();
		Material[] lit = boxes.Select(r => r.material).ToArray();
		Do("frames 1");
		// One more frame must leave the level-1 box materials as they were.
		Assert.Equal(lit, boxes.Select(r => r.material));
		Do("steps 0", "click Teeth", "click BottomFin", "click Fin", "click BackFin", "click Body", "frames 1");
		Assert.Equal(new[] { 2, 2, 2, 2, 2 }, new[] { PiranhaOzellikler.Piranha_Disler_Seviye, PiranhaOzellikler.Piranha_AltYuzgec_Seviye,
			PiranhaOzellikler.Piranha_Yuzgec_Seviye, PiranhaOzellikler.Piranha_SirtYuzgec_Seviye, PiranhaOzellikler.Piranha_Govde_Seviye });
		// At level 1 each of the five upgrades costs 5, so 100 minus 25 leaves 75. The reached
		// level box turns red while the next one stays white.
		Assert.Equal("75  lt", Text("BalanceText"));
		Assert.Equal(Color.red, Colour("BodyLevel2"));
		Assert.Equal(Color.white, Colour("BodyLevel3"));
		Assert.Equal("12LT", Text("FinPriceText"));
		Do("click Back");
		Assert.Equal("AnaMenu", Level);
		// Back writes the balance and the five levels to preferences.
		Assert.Equal(75, Pref("Toplam_Kan"));
		Assert.Equal(new[] { 2, 2, 2, 2, 2 }, new[] { Pref("Disler_Seviye"), Pref("AlYuzgec_Seviye"), Pref("Yuzgec_Seviye"), Pref("SirtYuzgec_Seviye"), Pref("Govde_Seviye") });
	}

	[Fact]
	public void ShopNeedsMoreThanThePrice()
	{
		OpenShop(5, 1);
		// A balance exactly equal to the 5 price buys nothing, so a purchase needs more than the
		// price.
		Do("click Teeth", "frames 1");
		Assert.Equal(1, PiranhaOzellikler.Piranha_Disler_Seviye);
		Assert.Equal("5  lt", Text("BalanceText"));
	}

	[Fact]
	public void ShopSellsOneLevelPerClickUntilTheCooldownEnds()
	{
		OpenShop(100, 1);
		// A second click straight after a purchase and a third one 90 frames later both sell
		// nothing. A click 110 frames after the first one sells level 3 for 12, leaving 100 - 5 -
		// 12 = 83.
		Do("click Fin", "click Fin", "frames 90", "click Fin");
		Assert.Equal(2, PiranhaOzellikler.Piranha_Yuzgec_Seviye);
		Do("frames 20", "click Fin");
		Assert.Equal(3, PiranhaOzellikler.Piranha_Yuzgec_Seviye);
		Assert.Equal(100 - 5 - 12, PiranhaDegiskenler.ToplamKan);
	}

	[Fact]
	public void ShopShowsMaxAtLevelFiveAndSellsNoMore()
	{
		OpenShop(100, 5);
		Assert.Equal("MAX", Text("BackFinPriceText"));
		Assert.Equal(Color.red, Colour("BackFinLevel5"));
		// At level 5 the price label reads MAX, or SON in language 1, and a click leaves both the
		// level and the balance unchanged.
		Do("click BackFin", "frames 1");
		Assert.Equal(5, PiranhaOzellikler.Piranha_SirtYuzgec_Seviye);
		Assert.Equal("100  lt", Text("BalanceText"));
		OpenShop(100, 5, 1);
		Assert.Equal("SON", Text("BottomFinPriceText"));
	}

	[Fact]
	public void LoadingScreenShowsOneTipThenLoadsTheGame()
	{
		Save("Dil_Ayari", 0);
		Load("YuklemeEkrani");
		Do("frames 1");
		int tip = Script<LoadingScreen>().RastgeleBilgi;
		Assert.InRange(tip, 0, 7);
		// The texture name uses the tip index plus one, so tip 2 draws YuklemeEkrani03.
		Assert.Contains(GUI.drawn, d => d.kind == "texture" && d.text == "YuklemeEkrani0" + (tip + 1));
		Assert.True(Drew("LOADING"));
		// 1 + 399 = 400 frames keep the loading scene, and the 401st loads the test scene.
		Do("frames 399");
		Assert.Equal("YuklemeEkrani", Level);
		Do("frames 1");
		Assert.Equal("test", Level);
	}

	[Fact]
	public void ResetPutsProgressAndSettingsBack()
	{
		Load("AnaMenu");
		Save("Toplam_Kan", 40);
		SaveLevels(4);
		Save("Dil_Ayari", 0);
		Save("Acilis", 1);
		// Adding the Sifirla component resets the balance to 0, the levels to 1, the language to 1
		// and Acilis to 0.
		Do("add Sifirla", "frames 1");
		Assert.Equal(0, Pref("Toplam_Kan"));
		Assert.Equal(1, Pref("Govde_Seviye"));
		Assert.Equal(1, Pref("Dil_Ayari"));
		Assert.Equal(0, Pref("Acilis"));
	}

	[Fact]
	public void AdBannerHandsItsSettingsOnOnce()
	{
		var printed = new List<string>();
		System.Action<string> log = Engine.Log;
		// Log output is captured into a list and put back in the finally block, so a failing Load
		// cannot leave the capture in place for later tests.
		Engine.Log = printed.Add;
		try
		{
			Load("AnaMenu");
			Do("frames 3");
		}
		finally { Engine.Log = log; }
		// Three frames must print exactly one line holding the ad unit id and the 60 refresh
		// setting.
		string line = Assert.Single(printed);
		Assert.Contains("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", line);
		Assert.Contains("refresh 60", line);
	}

	[Fact]
	public void CleanUpRemovesParticlesAndObjects()
	{
		Load("AnaMenu");
		Do("add ParcacikYokOlma", "add ObjeYokEdiciZaman", "add ObjeYokEdiciPozisyon");
		GameObject sinking = Find("ObjeYokEdiciPozisyon");
		GameObject spark = new GameObject("Spark");
		spark.AddComponent<ParticleEmitter>().maxEnergy = 1.05f;
		spark.AddComponent<ParcacikKontrolluYokOlma>();
		Do("frames 1");
		// Counting frames from the one above, the spark still exists at frame 10 and is gone by
		// frame 13.
		Assert.Equal(1.2f, spark.transform.position.y);
		// At a height of -149 the object is kept; after it moves to -151 it is removed within the
		// following 189 frames.
		sinking.transform.position = new Vector3(0, -149, 0);
		Do("frames 9");
		Assert.True(spark);
		Assert.True(sinking);
		Do("frames 3");
		Assert.False(spark);
		sinking.transform.position = new Vector3(0, -151, 0);
		Do("frames 186");
		Assert.False(sinking);
		Assert.True(Find("ParcacikYokOlma"));
		Do("frames 3");
		// The ParcacikYokOlma object is still present at frame 199 and gone by frame 202.
		Assert.DoesNotContain(Engine.SceneObjects(), g => g.name == "ParcacikYokOlma");
		Do("frames 1798");
		Assert.True(Find("ObjeYokEdiciZaman"));
		Do("frames 1");
		// The ObjeYokEdiciZaman object lasts until frame 2000 and is removed on frame 2001.
		Assert.DoesNotContain(Engine.SceneObjects(), g => g.name == "ObjeYokEdiciZaman");
	}

	[Fact]
	public void FootPinKeepsObjectAndAnkleOnTheFixer()
	{
		Load("AnaMenu");
		GameObject fixer = new GameObject("Fixer"), ankle = new GameObject("Ankle"), corpse = new GameObject("Corpse");
		fixer.transform.position = new Vector3(0, 3, 4);
		AyakSabitleme pin = new GameObject("Foot").AddComponent<AyakSabitleme>();
		pin.Sabitleyici = fixer.transform;
		pin.Bilek = ankle.transform;
		pin.Ceset = corpse.transform;
		Do("frames 1");
		Assert.Equal(fixer.transform.position, pin.transform.position);
		Assert.Equal(fixer.transform.position, ankle.transform.position);
		// The foot and the ankle follow the fixer to (0, 3, 4), while the corpse moves to a fixed
		// position that does not depend on the fixer.
		Assert.Equal(new Vector3(17.5f, -91.02f, -2.4f), corpse.transform.position);
	}
}
