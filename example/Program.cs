using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The host example: builds the scenes, starts the first (Intro, or the one named on the command
/// line), turns typed lines into input and frames, and prints what the screen would show.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Scenes.Register();
		Engine.SceneLoaded += name => Console.WriteLine("scene " + name);
		Engine.LoadNow(args.Length > 0 ? args[0] : "Intro");
		string line;
		while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
			Run(line);
		if (Engine.quitRequested) Console.WriteLine("quit");
	}

	static void Frames(int n)
	{
		for (int i = 0; i < n && !Engine.quitRequested; i++) Engine.Frame();
	}

	/// <summary>Pointer to pixel X Y, or to where the named object shows on screen; returns the words used.</summary>
	static int Point(string[] w)
	{
		if (float.TryParse(w[1], out float x))
		{
			Input.mousePosition = new Vector3(x, float.Parse(w[2]));
			return 3;
		}
		GameObject g = Engine.SceneObjects().First(o => o.name == w[1]);
		Vector3 p = Camera.main.WorldToScreenPoint(g.transform.position);
		Input.mousePosition = new Vector3(p.x, p.y);
		return 2;
	}

	/// <summary>One typed line: frames, mouse, click, hold, key, steps, seed, show, inspect or add.</summary>
	public static void Run(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		switch (w[0])
		{
			case "frames": Frames(int.Parse(w[1])); break;
			case "mouse": Point(w); break;
			case "click":
			case "hold":
				int used = Point(w);
				Input.SetMouseButton(true);
				Frames(w[0] == "hold" ? int.Parse(w[used]) : 1);
				Input.SetMouseButton(false);
				Frames(1);
				break;
			case "key":
				KeyCode key = Enum.Parse<KeyCode>(w[1]);
				Input.SetKey(key, true);
				Frames(1);
				Input.SetKey(key, false);
				Frames(1);
				break;
			case "steps": Engine.fixedSteps = int.Parse(w[1]); break;
			case "seed": UnityEngine.Random.InitState(int.Parse(w[1])); break;
			case "show": Show(); break;
			case "inspect": Inspect(Engine.SceneObjects().First(o => o.name == w[1])); break;
			case "add":
				Type type = typeof(AnaMenu).Assembly.GetType(w[1]);
				new GameObject(w[1]).AddComponent(type);
				break;
			default: Console.WriteLine("unknown: " + w[0]); break;
		}
	}

	static void Show()
	{
		Console.WriteLine("scene {0} frame {1}", Application.loadedLevelName, Engine.frameCount);
		Camera cam = Camera.main;
		foreach (GameObject g in Engine.SceneObjects())
		{
			string line = string.Format("  {0} [{1}] at {2}", g.name, g.tag, g.transform.position);
			if (cam != null) { Vector3 s = cam.WorldToScreenPoint(g.transform.position); line += string.Format(" screen ({0:0}, {1:0})", s.x, s.y); }
			if (g.GetComponent<TextMesh>() is TextMesh t) line += " text \"" + t.text + "\"";
			if (g.GetComponent<Renderer>() is Renderer r) line += string.Format(" renderer {0} {1} {2}", r.enabled ? "on" : "off", r.material.color, r.material.mainTexture?.name);
			if (g.GetComponent<MeshFilter>() is MeshFilter m) line += " mesh " + m.mesh?.name;
			if (g.GetComponent<Animation>() is Animation a && a.playing != null) line += " animation " + a.playing;
			if (g.GetComponent<AudioSource>() is AudioSource au)
				line += " audio " + (au.enabled ? "on" : "off") + (au.mute ? " mute" : "") + (au.lastPlayed != null ? " played " + au.lastPlayed.name : "");
			Console.WriteLine(line);
		}
		foreach (Drawn d in GUI.drawn.Concat(Gizmos.drawn)) Console.WriteLine("  gui " + d);
		Console.WriteLine("  quality {0} volume {1}", QualitySettings.GetQualityLevel(), AudioListener.volume);
		Console.WriteLine("  prefs " + string.Join(" ", PlayerPrefs.All.Select(p => p.Key + "=" + p.Value)));
	}

	static void Inspect(GameObject g)
	{
		foreach (MonoBehaviour b in g.GetComponents(typeof(MonoBehaviour)))
		{
			Console.WriteLine("  " + b.GetType().Name + (b.enabled ? "" : " (disabled)"));
			foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
				Console.WriteLine("    {0}{1} = {2}", f.IsStatic ? "static " : "", f.Name, f.GetValue(f.IsStatic ? null : b));
		}
	}
}
