// Stand-in for the Unity engine, not the real thing: the UI text and the scene-management namespace.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		/// <summary>
		/// Plain field here. In Unity it is a property that also redraws.
		/// </summary>
		public string text;
	}
}

namespace UnityEngine.SceneManagement
{
	// Nothing here is called; a namespace exists in an assembly only through a type.
	public static class SceneManager
	{
	}
}
