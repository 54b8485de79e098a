// A stand-in for the Unity engine: the immediate GUI. Nothing is drawn; each button is recorded so
// that the host can show the screen, and a click waits for the first button under it.
using System.Collections.Generic;

namespace UnityEngine
{
	// Art is missing: a texture is a blank placeholder.
	public class Texture : Object
	{
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();

		// Set by the host: the buttons of the pass being drawn, and the click that is not yet taken.
		public static readonly List<(Rect rect, string text)> drawn = new List<(Rect rect, string text)>();
		public static (float x, float y)? click;

		public static bool Button(Rect position, string text)
		{
			drawn.Add((position, text));
			var c = click;
			if(c == null || c.Value.x < position.x || c.Value.x >= position.x + position.width || c.Value.y < position.y || c.Value.y >= position.y + position.height)
			{
				return false;
			}
			click = null;
			return true;
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Button(position, text);
		}

		// Art is missing, so a texture, null or not, draws a blank button.
		public static bool Button(Rect position, Texture image)
		{
			return Button(position, "");
		}
	}
}
