// A plain stand-in for the Unity engine, not the engine: colours, blank sprites, sound sources and maths.
using System;

namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	// Blank: a name only.
	public class Sprite
	{
		public string name;

		public Sprite(string name)
		{
			this.name = name;
		}
	}

	// The stand-in for the sound device: Play and Stop write one line naming the source.
	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("Sound: " + gameObject.name + " plays");
		}

		public void Stop()
		{
			isPlaying = false;
			Console.WriteLine("Sound: " + gameObject.name + " stops");
		}
	}

	public static class Mathf
	{
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}

		public static float Pow(float f, float p)
		{
			return (float)Math.Pow(f, p);
		}
	}
}
