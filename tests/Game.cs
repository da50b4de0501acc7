using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in engine is one static world: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays scene "Main" as the example does: the same presses, waits and frames.
public static class Game
{
	/// <summary>
	/// Every test starts over from Program.Start, then goes through the main menu and job loader as
	/// a player would.
	/// </summary>
	public static void Start(string career)
	{
		Program.Start();
		// The button name is "Choose" plus the career, so "Chef" presses JobLoader.ChooseChef.
		Do("MainMenu.StartButton", "JobLoader.Choose" + career);
	}

	public static void Do(params string[] lines)
	{
		foreach (string line in lines)
		{
			Program.Do(line);
		}
	}

	public static T Find<T>() where T : Component
	{
		return MainScene.Find<T>();
	}

	public static string Text(string name)
	{
		// Throws if the object is not found, so a missing name fails the test rather than
		// returning empty text.
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	public static string Sprite(string name)
	{
		return GameObject.Find(name).GetComponent<Image>().sprite.name;
	}

	public static bool Showing(string panel)
	{
		// Unity's GameObject.Find skips inactive objects, so a hidden panel reads as not showing.
		return GameObject.Find(panel) != null;
	}

	public static bool Playing(string sound)
	{
		return GameObject.Find(sound).GetComponent<AudioSource>().isPlaying;
	}

	/// <summary>
	/// Reads and writes StatManager directly, so a test can set a balance without earning it.
	/// </summary>
	public static float Money
	{
		get { return Find<StatManager>().money; }
		set { Find<StatManager>().money = value; }
	}
}
