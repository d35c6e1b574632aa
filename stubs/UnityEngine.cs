// Stand-in for the Unity engine (UnityEngine.dll), which is the host of these scripts and is not
// rebuilt here: only the members that the scripts call, doing what Unity does with them, and the
// host calls (class Host) that the example and the tests use to play Unity's part. No renderer,
// physics, sound or device: a click, a collision and a key press are delivered by the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	}

	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = euler };
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public enum KeyCode { Escape, LeftArrow, RightArrow }
	public enum ScreenOrientation { Portrait, LandscapeLeft, LandscapeRight }

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
	}

	public static class Random
	{
		internal static readonly System.Random source = new System.Random();
		/// <summary>The int form leaves out its upper bound.</summary>
		public static int Range(int min, int max) => max <= min ? min : source.Next(min, max);
		public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
	}

	public static class Screen
	{
		public static ScreenOrientation orientation { get; set; }
		public static int width => 1024;
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static bool mouseDown;
		public static Vector3 mousePosition;
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Host.pendingLevel = name; }
		public static void Quit() { Host.Emit("quit"); }
		public static void OpenURL(string url) { Host.Emit("open " + url); }
	}

	public static class PlayerPrefs
	{
		public static int GetInt(string key) => Host.Prefs.TryGetValue(key, out var value) ? value : 0;
		public static void SetInt(string key, int value) { Host.Prefs[key] = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Emit("log " + message); }
	}

	public static class GUI
	{
		public static bool Button(Rect position, string text) => Host.guiLabel == text;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Object
	{
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>A copy named NAME(Clone) with copies of the original's components, awoken and put in the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var copy = new GameObject(source.name + "(Clone)", false);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var component in source.components.Where(c => !(c is Transform)))
			{
				var clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			Host.scene.Add(copy);
			foreach (var component in copy.components.ToList())
				Host.Awake(component);
			return original is GameObject ? copy : copy.transform;
		}

		/// <summary>Done at the end of the frame; null is ignored.</summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
				Host.destroyed.Add(gameObject);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			if (inScene)
				Host.scene.Add(this);
		}

		/// <summary>A live object by name, else null.</summary>
		public static GameObject Find(string name) => Host.scene.FirstOrDefault(o => o.name == name);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		/// <summary>Host call (Unity's own AddComponent): awoken at once outside a level's build.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			if (Host.scene.Contains(this) && !Host.building)
				Host.Awake(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			foreach (var component in components.ToList())
				Host.Call(component, methodName);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public AudioSource audio => GetComponent<AudioSource>();
		public Camera camera => GetComponent<Camera>();
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		Vector3 localPosition;
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();
		public Quaternion rotation;

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		public Transform parent
		{
			get => parentTransform;
			set
			{
				var world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		public Transform FindChild(string name) => children.FirstOrDefault(c => c.name == name);
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Host.invokes.Add(new Host.Invoke { target = this, method = methodName, next = Host.now + time, rate = repeatRate });
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class AudioSource : Component
	{
		public float volume = 1;
		public void Play() { Host.Emit("sound " + name + " " + Host.Number(volume)); }
	}

	public class Camera : Component
	{
		public float aspect;
	}

	public class Collider : Component { }

	public class Collision
	{
		public Collider collider;
	}

	/// <summary>
	/// The host's side (Unity's part, played by the example and the tests): levels, prefabs, frames,
	/// clicks, collisions, key and mouse presses, GUI buttons, PlayerPrefs and the event stream.
	/// </summary>
	public static class Host
	{
		public const float FrameSeconds = 0.02f;

		/// <summary>Every event line: level, open, sound, log, tween, quit.</summary>
		public static Action<string> Listen = line => { };
		public static readonly SortedDictionary<string, int> Prefs = new SortedDictionary<string, int>(StringComparer.Ordinal);
		public static string Level { get; private set; }

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly HashSet<GameObject> destroyed = new HashSet<GameObject>();
		internal static readonly List<Invoke> invokes = new List<Invoke>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		internal static string pendingLevel, guiLabel, pressedGui;
		internal static bool building;
		internal static double now;

		internal class Invoke { public MonoBehaviour target; public string method; public double next; public float rate; }
		class Routine { public Component owner; public IEnumerator body; public double wake; }

		public static IEnumerable<GameObject> Scene => scene;

		internal static void Emit(string line) => Listen(line);

		public static string Number(float value) => value.ToString("0.###", CultureInfo.InvariantCulture);

		public static void Register(string level, Action builder) { builders[level] = builder; }

		/// <summary>An object outside the scene, for Instantiate.</summary>
		public static GameObject Prefab(string name) => new GameObject(name, false);

		/// <summary>Every object goes, the level's builder runs, then every component's Awake.</summary>
		public static void Load(string level)
		{
			scene.Clear();
			destroyed.Clear();
			invokes.Clear();
			routines.Clear();
			pendingLevel = null;
			Level = level;
			Emit("level " + level);
			building = true;
			builders[level]();
			building = false;
			foreach (var component in scene.SelectMany(o => o.components).ToList())
				Awake(component);
		}

		/// <summary>Runs frames of 0.02 s for that long.</summary>
		public static void Run(float seconds)
		{
			for (int frames = (int)Math.Round(seconds / FrameSeconds); frames > 0; frames--)
				Frame();
		}

		/// <summary>Clicks the object: its OnMouseDown, with GetMouseButtonDown(0) true during that call.</summary>
		public static void Click(GameObject target)
		{
			StartAll();
			Input.mouseDown = true;
			foreach (var component in target.components.ToList())
				Call(component, "OnMouseDown");
			Input.mouseDown = false;
		}

		/// <summary>OnCollisionEnter on both objects, each told the other.</summary>
		public static void Collide(GameObject a, GameObject b)
		{
			StartAll();
			foreach (var (self, other) in new[] { (a, b), (b, a) })
				foreach (var component in self.components.ToList())
					Call(component, "OnCollisionEnter", new Collision { collider = new Collider { gameObject = other } });
		}

		/// <summary>The key is down for the next frame.</summary>
		public static void Press(KeyCode key) { Input.keys.Add(key); }

		/// <summary>The mouse is pressed at screen x for the next frame.</summary>
		public static void MouseAt(float x)
		{
			Input.mouseDown = true;
			Input.mousePosition = new Vector3(x, 0, 0);
		}

		/// <summary>The GUI button with that label is pressed in the next OnGUI pass.</summary>
		public static void Gui(string label) { pressedGui = label; }

		internal static void Awake(Component component) { Call(component, "Awake"); }

		static void StartAll()
		{
			foreach (var behaviour in Behaviours().Where(b => !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
		}

		static List<MonoBehaviour> Behaviours() => scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();

		static void Frame()
		{
			Time.deltaTime = FrameSeconds * Time.timeScale;
			now += Math.Round(Time.deltaTime, 6);
			StartAll();
			foreach (var behaviour in Behaviours())
				Call(behaviour, "Update");
			foreach (var routine in routines.Where(r => r.wake <= now + 1e-6).ToList())
				Step(routine);
			foreach (var invoke in invokes.ToList())
				for (; invoke.next <= now + 1e-6 && invokes.Contains(invoke); invoke.next += invoke.rate)
					Call(invoke.target, invoke.method);
			Input.keys.Clear();
			Input.mouseDown = false;
			guiLabel = pressedGui;
			pressedGui = null;
			foreach (var behaviour in Behaviours())
				Call(behaviour, "OnGUI");
			guiLabel = null;
			foreach (var gone in destroyed)
			{
				scene.Remove(gone);
				invokes.RemoveAll(i => i.target.gameObject == gone);
				routines.RemoveAll(r => r.owner.gameObject == gone);
			}
			destroyed.Clear();
			if (pendingLevel != null)
				Load(pendingLevel);
		}

		/// <summary>Calls a message method, private or not; one that returns IEnumerator runs as a coroutine.</summary>
		internal static void Call(Component component, string methodName, params object[] args)
		{
			var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			var result = method.Invoke(component, method.GetParameters().Length == 0 ? null : args);
			if (result is IEnumerator body)
				Step(new Routine { owner = component, body = body });
		}

		static void Step(Routine routine)
		{
			routines.Remove(routine);
			if (!routine.body.MoveNext())
				return;
			routine.wake = now + (routine.body.Current is WaitForSeconds wait ? wait.seconds : FrameSeconds);
			routines.Add(routine);
		}
	}
}
