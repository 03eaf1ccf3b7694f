// Stand-in for Unity's UI module (UnityEngine.UI): the members the game's scripts and the start
// call, with no drawing.
namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}

	public class Text : Component { }

	public class Slider : Component
	{
		public float value;
	}
}
