// A plain stand-in for the Unity engine, not the engine: the loop that loads scenes, runs frames and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	// What the host calls in place of the Unity player: scenes are built by code that the host registers.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static double clock;
		internal static string levelToLoad;

		class Routine
		{
			public IEnumerator steps;
			public double resumeAt;
		}

		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

		public static void RegisterScene(string name, Action build)
		{
			scenes[name] = build;
		}

		// Every object goes, the scene is built afresh, then each active component awakes.
		public static void LoadScene(string name)
		{
			objects.Clear();
			routines.Clear();
			levelToLoad = null;
			scenes[name]();
			AwakeActive();
		}

		internal static void AwakeActive()
		{
			foreach (Component component in Components())
			{
				if (!component.awoken && component.gameObject.activeInHierarchy)
				{
					component.awoken = true;
					Call(component, "Awake");
				}
			}
		}

		// One frame: Start once before a behaviour's first Update, Update, the coroutines, then any level to load.
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			clock += deltaTime;
			foreach (Component component in Components())
			{
				if (Runs(component) && !component.started)
				{
					component.started = true;
					Call(component, "Start");
				}
			}
			foreach (Component component in Components())
			{
				if (Runs(component) && component.started)
				{
					Call(component, "Update");
				}
			}
			foreach (Routine routine in routines.ToArray())
			{
				if (clock >= routine.resumeAt - 1e-6)
				{
					routines.Remove(routine);
					Step(routine.steps);
				}
			}
			if (levelToLoad != null)
			{
				LoadScene(levelToLoad);
			}
		}

		// Runs the coroutine to its first yield, then on from each wait.
		internal static void Step(IEnumerator steps)
		{
			if (steps.MoveNext())
			{
				WaitForSeconds wait = steps.Current as WaitForSeconds;
				routines.Add(new Routine { steps = steps, resumeAt = clock + (wait == null ? 0 : wait.seconds) });
			}
		}

		static bool Runs(Component component)
		{
			MonoBehaviour behaviour = component as MonoBehaviour;
			return behaviour != null && behaviour.enabled && behaviour.awoken && component.gameObject.activeInHierarchy;
		}

		static List<Component> Components()
		{
			List<Component> all = new List<Component>();
			foreach (GameObject gameObject in objects.ToArray())
			{
				all.AddRange(gameObject.GetComponents<Component>());
			}
			return all;
		}

		// Awake, Start and Update are found by name, private or public, as Unity does.
		static void Call(Component component, string method)
		{
			MethodInfo info = component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (info != null)
			{
				info.Invoke(component, null);
			}
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		// The keys that the host holds down.
		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return keysHeld.Contains(key);
		}
	}

	public static class Application
	{
		// Recorded so that the host can stop.
		public static bool quitRequested;

		public static void Quit()
		{
			quitRequested = true;
		}

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name)
		{
			Engine.levelToLoad = name;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
