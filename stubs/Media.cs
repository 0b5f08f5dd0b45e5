// Stand-in for the engine's rendering, sound, animation and immediate-mode GUI (UnityEngine).
// Nothing is drawn or played: each component keeps what the scripts set, and what OnGUI and the
// gizmos draw is recorded for the frame so the host can print it. Art is blank placeholders.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A blank placeholder asset with a name.</summary>
	public class Asset : Object
	{
		public Asset(string name) { this.name = name; }
		public override string ToString() => name;
	}

	public class Texture : Asset { public Texture(string name) : base(name) { } }
	public class Texture2D : Texture { public Texture2D(string name) : base(name) { } }
	public class Font : Asset { public Font(string name) : base(name) { } }
	public class Mesh : Asset { public Mesh(string name) : base(name) { } }
	public class AudioClip : Asset { public AudioClip(string name) : base(name) { } }
	public class Shader : Asset
	{
		Shader(string name) : base(name) { }
		public static Shader Find(string name) => new Shader(name);
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Shader shader;
		public Material(Shader shader) { this.shader = shader; name = shader?.name; }
		public Material(Material source) { shader = source.shader; name = source.name; color = source.color; mainTexture = source.mainTexture; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material own;
		/// <summary>The renderer's own material, made on first use.</summary>
		public Material material { get => own ??= new Material(Shader.Find("Default")); set => own = value; }
		internal override void OnCopied() { if (own != null) own = new Material(own); }
	}

	public class MeshRenderer : Renderer { }

	public class MeshFilter : Component { public Mesh mesh; }

	public class TextMesh : Component { public string text = ""; }

	public class ParticleEmitter : Component { public float maxEnergy = 1; }

	public class AudioSource : Behaviour
	{
		public bool mute;
		public AudioClip lastPlayed;
		public void PlayOneShot(AudioClip clip, float volume) => lastPlayed = clip;
	}

	public class AnimationState { public float speed = 1; }

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public string playing;
		public void CrossFade(string clip) => playing = clip;
		public AnimationState this[string clip] => states.TryGetValue(clip, out var s) ? s : states[clip] = new AnimationState();
		internal override void OnCopied() => states = new Dictionary<string, AnimationState>(states);
	}

	public enum TextAnchor { UpperLeft, MiddleCenter }

	public class GUIStyle
	{
		public string name = "";
		public TextAnchor alignment;
	}

	public class GUISkin
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();
		public Font font;
		public GUIStyle GetStyle(string name) => styles.TryGetValue(name, out var s) ? s : styles[name] = new GUIStyle { name = name };
	}

	/// <summary>What OnGUI or a gizmo drew: kind (label, texture, button, sphere), screen rect and text.</summary>
	public class Drawn
	{
		public string kind, text;
		public Rect rect;
		public override string ToString() => kind + " " + rect + (text == null ? "" : " \"" + text + "\"");
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static Color color = Color.white;
		public static readonly GUISkin skin = new GUISkin();
		/// <summary>What OnGUI drew this frame, in GUI coordinates (y down) after GUI.matrix.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();

		internal static void BeginFrame()
		{
			drawn.Clear();
			matrix = Matrix4x4.identity;
		}

		static Rect Screen(Rect r)
		{
			Vector3 a = matrix.MultiplyPoint(new Vector3(r.x, r.y)), b = matrix.MultiplyPoint(new Vector3(r.x + r.width, r.y + r.height));
			return new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
		}

		public static void DrawTexture(Rect r, Texture t) => drawn.Add(new Drawn { kind = "texture", rect = Screen(r), text = t?.name });
		public static void Label(Rect r, string text, GUIStyle style) => drawn.Add(new Drawn { kind = "label", rect = Screen(r), text = text });

		/// <summary>True in the frame the left button is let go with the pointer inside.</summary>
		public static bool Button(Rect r, string text, GUIStyle style)
		{
			drawn.Add(new Drawn { kind = "button", rect = Screen(r), text = text });
			Vector3 p = Input.mousePosition;
			Vector3 gui = matrix.inverse.MultiplyPoint(new Vector3(p.x, UnityEngine.Screen.height - p.y));
			return Input.GetMouseButtonUp(0) && r.Contains(gui);
		}
	}

	public static class Gizmos
	{
		public static readonly List<Drawn> drawn = new List<Drawn>();
		public static void DrawSphere(Vector3 center, float radius) =>
			drawn.Add(new Drawn { kind = "sphere", text = center + " r" + radius });
	}
}
