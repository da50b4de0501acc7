using System;
using System.Reflection;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// Plays Unity's part: builds scene "Main", presses the buttons that typed lines name, runs frames and prints what changed on screen.
public static class Program
{
	const float frame = 0.1f;

	static readonly Dictionary<Component, string> shown = new Dictionary<Component, string>();
	static string panelsShown;

	public static void Main()
	{
		Start();
		Show();
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			Do(line.Trim());
			Show();
		}
		if (Application.quitRequested)
		{
			Console.WriteLine("The game quit.");
		}
	}

	public static void Start()
	{
		Engine.RegisterScene("Main", MainScene.Build);
		Engine.LoadScene("Main");
		Engine.Frame(frame);
	}

	// "Class.Method" presses that button, then one frame runs; "wait N" runs N seconds of frames; "Escape" holds Escape for one frame.
	public static void Do(string line)
	{
		float seconds;
		if (line.StartsWith("wait ") && float.TryParse(line.Substring(5), out seconds))
		{
			for (int i = 0; i < Math.Round(seconds / frame); i++)
			{
				Engine.Frame(frame);
			}
		}
		else if (line == "Escape")
		{
			Input.keysHeld.Add(KeyCode.Escape);
			Engine.Frame(frame);
			Input.keysHeld.Remove(KeyCode.Escape);
		}
		else if (Press(line))
		{
			Engine.Frame(frame);
		}
		else
		{
			Console.WriteLine("There is no button \"" + line + "\" on screen.");
		}
	}

	static bool Press(string line)
	{
		string[] parts = line.Split('.');
		Type type = parts.Length == 2 ? typeof(StatManager).Assembly.GetType(parts[0]) : null;
		if (type == null || !typeof(MonoBehaviour).IsAssignableFrom(type))
		{
			return false;
		}
		MethodInfo method = type.GetMethod(parts[1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
		Component target = MainScene.FindObjectOfType(type);
		if (method == null || target == null)
		{
			return false;
		}
		method.Invoke(target, null);
		return true;
	}

	// The panels showing, each visible Text that changed and each visible Image whose sprite changed.
	static void Show()
	{
		string panels = string.Join(", ", Array.FindAll(MainScene.panels, name => GameObject.Find(name) != null));
		if (panels != panelsShown)
		{
			Console.WriteLine("Panels: " + panels);
			panelsShown = panels;
		}
		foreach (GameObject gameObject in Engine.Objects)
		{
			if (!gameObject.activeInHierarchy)
			{
				continue;
			}
			Text text = gameObject.GetComponent<Text>();
			Image image = gameObject.GetComponent<Image>();
			if (text != null && Changed(text, text.text))
			{
				Console.WriteLine(gameObject.name + ": " + text.text.Replace("\n", " | "));
			}
			if (image != null && image.sprite != null && Changed(image, image.sprite.name))
			{
				Console.WriteLine(gameObject.name + ": " + image.sprite.name);
			}
		}
	}

	static bool Changed(Component component, string now)
	{
		string before;
		shown.TryGetValue(component, out before);
		shown[component] = now;
		return now != (before ?? "");
	}
}
