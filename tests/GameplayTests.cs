/*
 * Plays the game scene through GameTest's helpers and checks steering, the sea bounds, stats and
 * meshes from saved levels, health drain, the game-over buttons, bites on each kind of prey, the
 * spawn waves, swimmers, divers, sharks, bait fish, boats, sea sounds and route points. Every test
 * calls Game() first, then forces a case by writing static or component fields directly, steps the
 * host with Do and asserts on positions, counts, fields and drawn items. The statics they write
 * are shared between tests, which the assembly-wide setting in GameTest keeps from running in
 * parallel. Time.deltaTime is a fixed 0.02, so 50 frames make one second.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameplayTests : GameTest
{
	/// <summary>
	/// This is the target's position during the start hold: the first test moves the target away
	/// and finds it back here one frame later.
	/// </summary>
	static Vector3 Start => new Vector3(0, -13, -139.4106f);
	/// <summary>
	/// The target is looked up by tag on each use, so after a reload it gives the new scene's
	/// object.
	/// </summary>
	static GameObject Target => GameObject.FindWithTag("HareketYonlendirmeObjesi");

	[Fact]
	public void ClickOnTheSeaSteersThePiranhaAfterTheStartHold()
	{
		GameObject piranha = Game();
		// Game() already ran one frame, so the target moved next is put back on the 62nd frame,
		// still inside the hold.
		Do("frames 60");
		Target.transform.position = new Vector3(0, -30, -100);
		Do("frames 1");
		Assert.Equal(Start, Target.transform.position);
		Do("frames 100");
		Vector3 from = piranha.transform.position;
		// Click pixels count y from the bottom of the 800 by 480 screen. The target must land 5
		// higher and 8.333 further along z than the piranha was, within 0.05.
		Do("click 500 300");
		Assert.True(Vector3.Distance(from + new Vector3(0, 5, 8.333f), Target.transform.position) < 0.05f);
		Do("frames 80");
		// After 80 frames the piranha must be within 0.3 of the target, with clip Take 001
		// playing.
		Assert.True(Vector3.Distance(Target.transform.position, piranha.transform.position) < 0.3f);
		Assert.Equal("Take 001", piranha.GetComponent<Animation>().playing);
	}

	[Fact]
	public void PiranhaStaysInsideTheSeaBox()
	{
		GameObject piranha = Game();
		// 125 frames clear the start hold. The target is then put at y -90, but after 300 frames
		// the piranha is held between -55.2 and -54.8.
		Do("frames 125");
		Target.transform.position = new Vector3(0, -90, -139);
		Do("frames 300");
		Assert.InRange(piranha.transform.position.y, -55.2f, -54.8f);
	}

	[Fact]
	public void TargetAboveTheWaterThrowsThePiranhaOutAndItSwimsOn()
	{
		GameObject piranha = Game();
		// The click at y 460 of 480 pixels, near the top edge, sets a target far above the
		// piranha.
		Do("frames 125", "click 560 460");
		float top = float.MinValue, speed = 0;
		bool airborne = false, splash = false, back = false, pushed = false;
		Rigidbody body = piranha.GetComponent<Rigidbody>();
		// Each flag latches once seen during the 300 frames. Airborne is set while gravity is on,
		// splash once a SuParcacik object exists, and back once y has topped 4 and then dropped
		// below -2. Pushed is set when, with PiranhaHareket and gravity both off, speed rises by
		// more than 0.0001 over the previous frame.
		for (int i = 0; i < 300; i++)
		{
			Do("frames 1");
			pushed |= !piranha.GetComponent<PiranhaHareket>().enabled && !body.useGravity && body.velocity.magnitude > speed + 0.0001f;
			speed = body.velocity.magnitude;
			top = System.Math.Max(top, piranha.transform.position.y);
			airborne |= body.useGravity;
			splash |= Engine.SceneObjects().Any(g => g.name == "SuParcacik");
			back |= top > 4 && piranha.transform.position.y < -2;
		}
		Assert.True(airborne && splash && back && pushed);
		Assert.True(piranha.GetComponent<PiranhaHareket>().enabled);
		Assert.False(body.useGravity);
	}

	[Fact]
	public void SavedLevelsSetMeshesScaleAndStats()
	{
		// These saves are in place before Game() loads the scene. The stats asserted below differ
		// from the values Game() writes before loading (Isirma 10, SirtYuzgec 10, Buyukluk 5,
		// YuzmeHizi 10).
		Save("Disler_Seviye", 3);
		Save("Toplam_Kan", 4);
		Save("Yuzgec_Seviye", 5);
		Save("SirtYuzgec_Seviye", 4);
		Save("AlYuzgec_Seviye", 2);
		Save("Govde_Seviye", 4);
		GameObject piranha = Game();
		Assert.Equal(12, PiranhaOzellikler.Piranha_Isirma);
		Assert.Equal("Piranha_Disler_Mesh03", Find("Teeth").GetComponent<MeshFilter>().mesh.name);
		Assert.Equal(16, PiranhaOzellikler.Piranha_YuzmeHizi);
		Assert.Equal("Piranha_Yuzgec_Mesh05", Find("FinLeft").GetComponent<MeshFilter>().mesh.name);
		Assert.Equal(14, PiranhaOzellikler.Piranha_SirtYuzgec);
		Assert.Equal("Piranha_AltYuzgec_Mesh02", Find("BottomFinRight").GetComponent<MeshFilter>().mesh.name);
		Assert.Equal(12.5f, PiranhaOzellikler.Piranha_Buyukluk);
		Assert.Equal(new Vector3(4.5f, 4.5f, 4.5f), piranha.transform.localScale);
	}

	[Fact]
	public void HudDrainDeathAndGameOverBankBlood()
	{
		Save("Dil_Ayari", 0);
		GameObject piranha = Game();
		PiranhaDegiskenler.Kan = 4;
		float health = PiranhaDegiskenler.Can;
		Do("frames 10");
		// A drop of 0.8 over 10 frames is 0.08 a frame, or 4 a second, with Kan at 4.
		Assert.Equal(health - 0.8f, PiranhaDegiskenler.Can, 3);
		// Drew compares the exact text of each item in GUI.drawn, whether label, texture or
		// button.
		Assert.True(Drew("4.0lt") && Drew("5.0kg") && Drew("0 Dk  00 Sn"));
		// After Space, PiranhaHareket is removed, gravity is on and SmoothFollow on the camera is
		// disabled.
		Do("key Space");
		Assert.Null(piranha.GetComponent<PiranhaHareket>());
		Assert.True(piranha.GetComponent<Rigidbody>().useGravity);
		Assert.False(Find("Main Camera").GetComponent<SmoothFollow>().enabled);
		Do("frames 100");
		Assert.True(Drew("GAME OVER"));
		PiranhaDegiskenler.ToplamKan = 10;
		// GUI.Button flips pixel y against the 480-pixel height, so y 77 becomes GUI y 403 before
		// GUI.matrix's inverse is applied. It fires only on the frame GetMouseButtonUp sees the
		// left button let go inside its rect.
		Do("click 281 77");
		// ToplamKan 10 plus Kan 4 gives the saved 14.
		Assert.Equal(14, Pref("Toplam_Kan"));
		Assert.Equal("AnaMenu", Level);
	}

	[Fact]
	public void HealthDrainsOnlyInsideTheBloodBandsAndNotWhileBiting()
	{
		Game();
		PiranhaDegiskenler.Kan = 6;
		float health = PiranhaDegiskenler.Can;
		Do("frames 5");
		Assert.Equal(health, PiranhaDegiskenler.Can);
		PiranhaDegiskenler.Kan = 10;
		Do("frames 5");
		// Kan 6 drained nothing over 5 frames. Kan 10 drains 0.6 over 5 frames, which is 0.12 a
		// frame.
		Assert.Equal(health - 0.6f, PiranhaDegiskenler.Can, 3);
		PiranhaDegiskenler.Kan = 4;
		// With Saldiri at 1 and Kan 4, five frames drain nothing, so Can must still equal the
		// earlier value.
		Script<PiranhaSaldiri>().Saldiri = 1;
		Do("frames 5");
		Assert.Equal(health - 0.6f, PiranhaDegiskenler.Can, 3);
	}

	[Fact]
	public void GameOverCraftButtonBanksWholeBloodAndOpensTheShop()
	{
		Game();
		PiranhaDegiskenler.Kan = 4.7f;
		PiranhaDegiskenler.ToplamKan = 10;
		Do("key Space", "frames 100", "click 498 77");
		// ToplamKan 10 plus Kan 4.7 is 14.7, yet 14 is saved: only the whole part of Kan is
		// banked.
		Assert.Equal(14, Pref("Toplam_Kan"));
		Assert.Equal("Gelistirme", Level);
	}

	/// <summary>Puts a copy of the prefab just ahead of the piranha and lets one bite run out.</summary>
	static GameObject Bite(GameObject piranha, GameObject prefab, float ahead, int frames = 26)
	{
		GameObject target = Near(piranha, prefab, 0, ahead);
		// The default 26 frames cover one bite. In the swimmer test the damage shows on the 26th
		// frame and not on the 25th.
		Do("frames " + frames);
		return target;
	}

	[Fact]
	public void BiteOnASwimmerHurtsItAndGivesBloodAndHealth()
	{
		GameObject piranha = Game();
		PiranhaDegiskenler.Can = 50;
		// At 0.9 ahead the swimmer is stopped (InsanHareket off) but still unhurt after 25 frames.
		// The 26th frame takes 10 Saglik with Isirma 10, adds 1 Can and some Kan, and resets
		// Saldiri to 0.
		GameObject swimmer = Near(piranha, Prefabs.Insan01, 0, 0.9f);
		Do("frames 25");
		Assert.Equal(100, swimmer.GetComponent<InsanSaglik>().Saglik);
		Assert.False(swimmer.GetComponent<InsanHareket>().enabled);
		Do("frames 1");
		Assert.Equal(90, swimmer.GetComponent<InsanSaglik>().Saglik);
		Assert.InRange(PiranhaDegiskenler.Kan, 0.1f, 0.5f);
		Assert.Equal(51, PiranhaDegiskenler.Can);
		Assert.Equal(0, piranha.GetComponent<PiranhaSaldiri>().Saldiri);
	}

	[Fact]
	public void BiteTakesWholeDamageFromTheLivingAndExactDamageFromCorpses()
	{
		GameObject piranha = Game();
		// Isirma 10.5 tells the two rules apart: living targets end at 90, a whole-number loss,
		// while every corpse ends at 89.5, exactly 10.5 below 100.
		PiranhaOzellikler.Piranha_Isirma = 10.5f;
		Assert.Equal(90, Bite(piranha, Prefabs.Dalgic01, 0.9f).GetComponent<DalgicSaglik>().Saglik);
		piranha = Game();
		PiranhaOzellikler.Piranha_Isirma = 10.5f;
		Assert.Equal(90, Bite(piranha, Prefabs.Dalgic02, 0.9f).GetComponent<Dalgic02Saglik>().Saglik);
		piranha = Game();
		PiranhaOzellikler.Piranha_Isirma = 10.5f;
		// The corpse 1.4 ahead is still kinematic after 10 frames and no longer kinematic after
		// 26. CesetHP is read after that.
		GameObject corpse = Bite(piranha, Prefabs.Insan01.GetComponent<InsanSaglik>().Ceset, 1.4f, 10);
		Assert.True(corpse.GetComponent<Rigidbody>().isKinematic);
		Do("frames 16");
		Assert.False(corpse.GetComponent<Rigidbody>().isKinematic);
		Assert.Equal(89.5f, corpse.GetComponent<InsanCeset>().CesetHP);
		piranha = Game();
		PiranhaOzellikler.Piranha_Isirma = 10.5f;
		Assert.Equal(89.5f, Bite(piranha, Prefabs.Dalgic01.GetComponent<DalgicSaglik>().Ceset, 1.4f).GetComponent<DalgicCeset>().CesetHP);
		piranha = Game();
		PiranhaOzellikler.Piranha_Isirma = 10.5f;
		Assert.Equal(89.5f, Bite(piranha, Prefabs.Dalgic02.GetComponent<Dalgic02Saglik>().Ceset, 1.4f).GetComponent<Dalgic02Ceset>().CesetHP);
	}

	[Fact]
	public void BaitFishTakeFiveBitesAndABigPiranhaEatsThemWhole()
	{
		GameObject piranha = Game();
		PiranhaOzellikler.Piranha_Isirma = 12;
		Assert.Equal(40, Bite(piranha, Prefabs.YemBalik01, 1).GetComponent<YemBalik01>().Saglik);
		piranha = Game();
		PiranhaOzellikler.Piranha_Buyukluk = 16;
		// At Buyukluk 16 the bait fish is gone after a single frame, and Kan has risen above 0.
		GameObject fish = Bite(piranha, Prefabs.YemBalik01, 1, 1);
		Assert.False(fish);
		Assert.True(PiranhaDegiskenler.Kan > 0);
	}

	[Fact]
	public void SharksTakeAThirdOfTheBiteTruncated()
	{
		GameObject piranha = Game();
		PiranhaOzellikler.Piranha_Isirma = 16;
		Assert.Equal(94, Bite(piranha, Prefabs.KopekBaligi, 1).GetComponent<Saldirgan01>().Saglik);
	}

	[Fact]
	public void LevelStartsWithItsBatchThenEachWaveFiresOnce()
	{
		Game();
		// The counts at load are 43 bait fish of both kinds, 3 divers and 4 swimmers.
		Assert.Equal(43, CountOf<YemBalik01>() + CountOf<YemBalik02>());
		Assert.Equal(3, CountOf<DalgicHareket>());
		Assert.Equal(4, CountOf<InsanHareket>());
		PiranhaDegiskenler.Kan = 5;
		Do("frames 1");
		Assert.Equal(0, CountOf<Saldirgan01>());
		// Kan 5 brought no shark. After Kan 5.3 and two frames, Kan reads 6.3, one shark and one
		// boat of either kind exist, and the bait fish have doubled from 43 to 86.
		PiranhaDegiskenler.Kan = 5.3f;
		Do("frames 2");
		Assert.Equal(6.3f, PiranhaDegiskenler.Kan, 3);
		Assert.Equal(1, CountOf<Saldirgan01>());
		Assert.Equal(1, CountOf<Tekne01>() + CountOf<Tekne02>());
		Assert.Equal(86, CountOf<YemBalik01>() + CountOf<YemBalik02>());
		// Kan 10.3 adds one harpoon diver and a second shark. Kan 15.3 takes harpoon divers to 5,
		// sharks to 4 and YolNoktasiGizmo objects to 3.
		PiranhaDegiskenler.Kan = 10.3f;
		Do("frames 2");
		Assert.Equal(1, CountOf<Dalgic02Hareket>());
		Assert.Equal(2, CountOf<Saldirgan01>());
		PiranhaDegiskenler.Kan = 15.3f;
		Do("frames 2");
		Assert.Equal(5, CountOf<Dalgic02Hareket>());
		Assert.Equal(4, CountOf<Saldirgan01>());
		Assert.Equal(3, CountOf<YolNoktasiGizmo>());
	}

	[Fact]
	public void SwimmersWalkOffTheLandSwimTreadWaterAndDrownWhenBitten()
	{
		Game();
		InsanHareket swimmer = Script<InsanHareket>();
		// After 50 frames the swimmer is in state Yuruyor at a height between 0.5 and 1. After 100
		// more it is in Yuzuyor at exactly y -1 with Yuzme01 playing.
		Do("frames 50");
		Assert.Equal("Yuruyor", swimmer.Durum);
		Assert.InRange(swimmer.transform.position.y, 0.5f, 1);
		Do("frames 100");
		Assert.Equal("Yuzuyor", swimmer.Durum);
		Assert.Equal(-1, swimmer.transform.position.y);
		Assert.Equal("Yuzme01", swimmer.GetComponent<Animation>().playing);
		// Sayac 2000 makes the next frame switch Durum to DenizdeDuruyor.
		swimmer.Sayac = 2000;
		Do("frames 1");
		Assert.Equal("DenizdeDuruyor", swimmer.Durum);
		InsanSaglik health = swimmer.GetComponent<InsanSaglik>();
		// With Hit 1 and Saglik 90, seven frames later Bogulma plays, y has fallen to about
		// -2.2182 and a Ciglik0 clip has played.
		health.Hit = 1;
		health.Saglik = 90;
		Do("frames 7");
		Assert.Equal("Bogulma", swimmer.GetComponent<Animation>().playing);
		Assert.Equal(-2.218236f, swimmer.transform.position.y, 4);
		Assert.StartsWith("Ciglik0", swimmer.GetComponent<AudioSource>().lastPlayed.name);
		HurtOnceThenOneCorpse(swimmer.gameObject, health.InsanMesh, h => health.Saglik = h, CountOf<InsanCeset>);
	}

	[Fact]
	public void DiversIdleSwimAndFleeUpWhenBitten()
	{
		GameObject piranha = Game();
		GameObject diver = Near(piranha, Prefabs.Dalgic01, -20, 50);
		DalgicHareket move = diver.GetComponent<DalgicHareket>();
		Do("frames 1");
		Assert.Equal("Dalgic_Idle01", diver.GetComponent<Animation>().playing);
		// DurumSayaci 500 moves the diver from its idle clip to DenizDibiYuzme, and its z changes
		// within 5 frames.
		move.DurumSayaci = 500;
		float z = diver.transform.position.z;
		Do("frames 5");
		Assert.Equal("DenizDibiYuzme", move.Durum);
		Assert.NotEqual(z, diver.transform.position.z);
		DalgicSaglik health = diver.GetComponent<DalgicSaglik>();
		// Hit 1 turns Durum to Kacis within 80 frames and raises the diver by more than 0.3.
		health.Hit = 1;
		float y = diver.transform.position.y;
		Do("frames 80");
		Assert.Equal("Kacis", move.Durum);
		Assert.True(diver.transform.position.y > y + 0.3f);
		HurtOnceThenOneCorpse(diver, health.InsanMesh, h => health.Saglik = h, CountOf<DalgicCeset>);
	}

	[Fact]
	public void HarpoonDiverShootsANearDeepPiranha()
	{
		GameObject piranha = Game();
		// The diver is 10 ahead at the piranha's depth and turned 180. No Zipkin exists after 50
		// frames, one exists on the 51st, and within 30 more it costs 100 Can, becomes a child of
		// the piranha and is untagged.
		Dalgic02Saglik diver = Near(piranha, Prefabs.Dalgic02, 0, 10, 180).GetComponent<Dalgic02Saglik>();
		Do("frames 50");
		Assert.Equal(0, CountOf<Zipkin>());
		Do("frames 1");
		Assert.Equal(1, CountOf<Zipkin>());
		float health = PiranhaDegiskenler.Can;
		Do("frames 30");
		Zipkin harpoon = Script<Zipkin>();
		Assert.Equal(health - 100, PiranhaDegiskenler.Can, 3);
		Assert.Equal(piranha.transform, harpoon.transform.parent);
		Assert.Equal("Untagged", harpoon.tag);
		HurtOnceThenOneCorpse(diver.gameObject, diver.InsanMesh, h => diver.Saglik = h, CountOf<Dalgic02Ceset>);
	}

	[Fact]
	public void HarpoonDamageFallsWithBodySizeAndItKillsBaitFish()
	{
		GameObject piranha = Game();
		// At the Buyukluk 5 that Game() sets, the harpoon cost 100 in the previous test. At 10 it
		// costs 50.
		PiranhaOzellikler.Piranha_Buyukluk = 10;
		GameObject harpoonPrefab = Prefabs.Dalgic02.GetComponent<Dalgic02Hareket>().Zipkin;
		Near(piranha, harpoonPrefab, 0, 5, 180);
		float health = PiranhaDegiskenler.Can;
		Do("frames 15");
		Assert.Equal(health - 50, PiranhaDegiskenler.Can, 3);
		GameObject fish = Near(piranha, Prefabs.YemBalik01, 10, 0);
		// This harpoon starts 10 up, in line with the fish placed 10 up. The fish loses its
		// YemBalik01 script, falls under gravity and is untagged.
		Near(piranha, harpoonPrefab, 10, 5, 180);
		Do("frames 15");
		Assert.Null(fish.GetComponent<YemBalik01>());
		Assert.True(fish.GetComponent<Rigidbody>().useGravity);
		Assert.Equal("Untagged", fish.tag);
	}

	[Fact]
	public void SharkHuntsADeepPiranhaBitesItAndDies()
	{
		GameObject piranha = Game();
		// The shark is 6 ahead and turned 180. It costs 40 Can within 20 frames, with Saldirma
		// playing.
		GameObject shark = Near(piranha, Prefabs.KopekBaligi, 0, 6, 180);
		float health = PiranhaDegiskenler.Can;
		Do("frames 20");
		Assert.Equal(health - 40, PiranhaDegiskenler.Can, 3);
		Assert.Equal("Saldirma", shark.GetComponent<Animation>().playing);
		Saldirgan01 hunter = shark.GetComponent<Saldirgan01>();
		// Saglik 60 swaps in a material with Kaplama75HP. The same material object must remain the
		// next frame rather than be made again.
		hunter.Saglik = 60;
		Do("frames 1");
		Material hurt = hunter.KalipMesh.GetComponent<Renderer>().material;
		Assert.Equal("Kaplama75HP", hurt.mainTexture.name);
		Do("frames 1");
		Assert.Same(hurt, hunter.KalipMesh.GetComponent<Renderer>().material);
		// Saglik -1 removes Saldirgan01 and turns gravity on for the shark.
		hunter.Saglik = -1;
		Do("frames 1");
		Assert.Null(shark.GetComponent<Saldirgan01>());
		Assert.True(shark.GetComponent<Rigidbody>().useGravity);
	}

	[Fact]
	public void PassiveBiterBitesAPiranhaAhead()
	{
		GameObject piranha = Game();
		YemBalik01 fish = Near(piranha, Prefabs.YemBalik16, 0, 4, 180).GetComponent<YemBalik01>();
		// With YDonme 1 and YDonmeAci 180 set, one frame costs between 5 and 10 Can and disables
		// PiranhaHareket.
		fish.YDonme = 1;
		fish.YDonmeAci = 180;
		float health = PiranhaDegiskenler.Can;
		Do("frames 1");
		Assert.InRange(health - PiranhaDegiskenler.Can, 5, 10);
		Assert.False(piranha.GetComponent<PiranhaHareket>().enabled);
	}

	[Fact]
	public void BaitFishSwimTurnAtTheBoundsAndDieToASpinningCorpse()
	{
		GameObject piranha = Game();
		YemBalik01 first = Near(piranha, Prefabs.YemBalik01, -10, 169.9f).GetComponent<YemBalik01>();
		YemBalik02 second = Near(piranha, Prefabs.YemBalik13, -20, 169.9f).GetComponent<YemBalik02>();
		Do("frames 1");
		// Placed 169.9 ahead, both fish are at z 29 to one decimal after one frame. Two frames
		// later they are past 29.1 with YDonmeAci 180.
		Assert.Equal(29, first.transform.position.z, 1);
		Assert.Equal(29, second.transform.position.z, 1);
		Do("frames 2");
		Assert.True(first.transform.position.z > 29.1f && second.transform.position.z > 29.1f);
		Assert.Equal(180, first.YDonmeAci);
		Assert.Equal(180, second.YDonmeAci);
		first.Saglik = -1;
		second.Saglik = -1;
		// With two fixed steps a frame, Saglik -1 removes both fish and leaves two YemBalik01Ceset
		// corpses, whose rotation changes from one frame to the next.
		Do("steps 2", "frames 1");
		Assert.False(first.gameObject);
		Assert.False(second.gameObject);
		YemBalik01Ceset corpse = Script<YemBalik01Ceset>();
		Quaternion turn = corpse.transform.rotation;
		Do("frames 1");
		Assert.NotEqual(turn, corpse.transform.rotation);
		Assert.Equal(2, CountOf<YemBalik01Ceset>());
	}

	[Fact]
	public void BoatsCarryAPassengerTakeBackFinDamageAndThePropellerHurts()
	{
		GameObject piranha = Game();
		PiranhaOzellikler.Piranha_SirtYuzgec = 14.5f;
		GameObject boat = Bite(piranha, Prefabs.Tekne01, 4.5f);
		// With SirtYuzgec 14.5, TekneHasar ends at 86 for both boats.
		Assert.Equal(86, boat.GetComponent<Tekne01>().TekneHasar);
		GameObject passenger = boat.GetComponent<Tekne01>().BulunacakInsan01;
		// The passenger rides as a child of the boat, with InsanHareket disabled.
		Assert.Equal(boat.transform, passenger.transform.parent);
		Assert.False(passenger.GetComponent<InsanHareket>().enabled);
		piranha = Game();
		PiranhaOzellikler.Piranha_SirtYuzgec = 14.5f;
		Assert.Equal(86, Bite(piranha, Prefabs.Tekne02, 3.5f).GetComponent<Tekne02>().TekneHasar);
		piranha = Game();
		float health = PiranhaDegiskenler.Can;
		// A Tekne02 placed 1 up and 3.5 ahead costs 25 Can in a single frame.
		Near(piranha, Prefabs.Tekne02, 1, 3.5f);
		Do("frames 1");
		Assert.Equal(health - 25, PiranhaDegiskenler.Can, 3);
	}

	[Fact]
	public void SeaSoundFollowsTheDepth()
	{
		GameObject piranha = Game();
		piranha.transform.position = new Vector3(0, -20, -139);
		Do("frames 1");
		// At y -20 the deep sound plays and the surface sound is muted. At -10 it is the other way
		// round.
		Assert.False(Find("SeaDeepSound").GetComponent<AudioSource>().mute);
		Assert.True(Find("SeaSurfaceSound").GetComponent<AudioSource>().mute);
		piranha.transform.position = new Vector3(0, -10, -139);
		Do("frames 1");
		Assert.True(Find("SeaDeepSound").GetComponent<AudioSource>().mute);
		Assert.False(Find("SeaSurfaceSound").GetComponent<AudioSource>().mute);
	}

	[Fact]
	public void RouteDrawsItsPointsAndTheNearestIsPicked()
	{
		Game();
		GameObject near = (GameObject)Object.Instantiate(Prefabs.YolNoktasi, new Vector3(0, 0, 10), Quaternion.identity);
		Object.Instantiate(Prefabs.YolNoktasi, new Vector3(0, 0, -200), Quaternion.identity);
		Do("add Deneme", "frames 1");
		// Of the two YolNoktasi copies, at z 10 and z -200, Objeler holds the one at z 10.
		Assert.Equal(near, Script<Deneme>().Objeler);
		Assert.Equal(8, Gizmos.drawn.Count);
		// Gizmo text is the centre in Vector3's two-decimal form followed by the radius, so
		// StartsWith finds a sphere centred at z -90 whatever its radius.
		Assert.Contains(Gizmos.drawn, d => d.text.StartsWith("(0.00, 0.00, -90.00)"));
	}
}
