// A plain stand-in for Unity's UI, not the engine: texts, images and sliders that hold their values.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Image : Component
	{
		public Color color;
		public Sprite sprite;
	}

	public class Slider : Component
	{
		public float value;
	}
}
