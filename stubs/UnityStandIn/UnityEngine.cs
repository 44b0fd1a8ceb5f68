/*
 * Stand-in for the engine's UnityEngine namespace, which hosts DecalScripts and is not rebuilt here:
 * only the types and members that the decal scripts and their example call.
 */
namespace UnityEngine
{
	public class Object
	{
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
			this.name = name;
		}

		public string name { get; set; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}
}
