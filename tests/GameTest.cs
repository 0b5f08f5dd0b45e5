using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets its own prefs file and seed 1, builds scenes with the host example's own scene
/// methods and gives input through the host's own typed lines.
/// </summary>
public abstract class GameTest
{
	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt"));
		Engine.quitRequested = false;
		Engine.fixedSteps = 1;
		UnityEngine.Random.InitState(1);
		Scenes.Register();
	}

	protected static void Save(string key, int value) => PlayerPrefs.SetInt(key, value);
	protected static int Pref(string key) => PlayerPrefs.GetInt(key);
	protected static void Load(string scene) => Engine.LoadNow(scene);
	protected static string Level => Application.loadedLevelName;
	protected static void Do(params string[] lines) { foreach (string line in lines) Program.Run(line); }
	protected static GameObject Find(string name) => Engine.SceneObjects().First(g => g.name == name);
	protected static T Script<T>() => Engine.SceneObjects().Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
	protected static int CountOf<T>() => Engine.SceneObjects().Count(g => g.GetComponent<T>() != null);
	protected static string Text(string name) => Find(name).GetComponent<TextMesh>().text;
	protected static Color Colour(string name) => Find(name).GetComponent<Renderer>().material.color;
	protected static bool Lit(string name) => Find(name).GetComponent<Renderer>().enabled;
	protected static bool Drew(string text) => GUI.drawn.Any(d => d.text == text);

	protected static void SaveLevels(int level)
	{
		foreach (string key in new[] { "Disler_Seviye", "AlYuzgec_Seviye", "Yuzgec_Seviye", "SirtYuzgec_Seviye", "Govde_Seviye" }) Save(key, level);
	}

	/// <summary>The game scene after one frame, with the stats reset to a level-1 piranha.</summary>
	protected static GameObject Game()
	{
		PiranhaOzellikler.Piranha_Isirma = 10;
		PiranhaOzellikler.Piranha_SirtYuzgec = 10;
		PiranhaOzellikler.Piranha_Buyukluk = 5;
		PiranhaOzellikler.Piranha_YuzmeHizi = 10;
		Load("test");
		Do("frames 1");
		return Find("Piranha");
	}

	/// <summary>
	/// Health 90 puts the hurt texture on one material that then stays; health 70 in a frame of two
	/// fixed steps leaves the body gone and one corpse.
	/// </summary>
	protected static void HurtOnceThenOneCorpse(GameObject body, GameObject mesh, Action<int> health, Func<int> corpses)
	{
		health(90);
		Do("frames 1");
		Material hurt = mesh.GetComponent<Renderer>().material;
		Assert.Equal("Kaplama90HP", hurt.mainTexture.name);
		Do("frames 1", "steps 2");
		Assert.Same(hurt, mesh.GetComponent<Renderer>().material);
		health(70);
		Do("frames 1");
		Assert.False(body);
		Assert.Equal(1, corpses());
	}

	protected static BolumOlusturucu Prefabs => Script<BolumOlusturucu>();

	/// <summary>A copy of the prefab at the offset from the piranha, facing the given yaw.</summary>
	protected static GameObject Near(GameObject piranha, GameObject prefab, float y, float z, float yaw = 0) =>
		(GameObject)UnityEngine.Object.Instantiate(prefab, piranha.transform.position + new Vector3(0, y, z), Quaternion.Euler(0, yaw, 0));
}
