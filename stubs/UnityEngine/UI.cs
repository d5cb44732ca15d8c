/*
 * Stand-in for the Unity engine's UI (not the engine itself): what a text, an image and a slider
 * hold. Nothing is drawn.
 */
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		string shown = "";
		/// <summary>Set to null, it reads back "".</summary>
		public string text { get { return shown; } set { shown = value ?? ""; } }
		public Font font;
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color (1, 1, 1, 1);
	}

	/// <summary>No range: the value is kept as it is set.</summary>
	public class Slider : Behaviour
	{
		public float value;
	}
}
