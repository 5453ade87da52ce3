// Stand-in for the Unity engine, which cannot run here: just the members that the scripts in src/
// use, and the few that a host (the example, the tests) needs to play the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public bool active = true;
		public readonly List<GameObject> children = new List<GameObject>();
		public readonly Animation animation = new Animation();
		readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T script = new T();
			script.gameObject = this;
			scripts.Add(script);
			return script;
		}

		public void SetActiveRecursively(bool state)
		{
			active = state;
			foreach (GameObject child in children) child.SetActiveRecursively(state);
		}

		// Calls the method on each script, private ones too; an inactive object gets no messages.
		public void SendMessage(string methodName)
		{
			if (!active) return;
			foreach (MonoBehaviour script in scripts)
				script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Animation animation { get { return gameObject.animation; } }
	}

	public class Animation
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out AnimationState state)) states[name] = state = new AnimationState();
				return state;
			}
		}
	}

	public class AnimationState
	{
		public float time;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return keysHeld.Contains(key);
		}
	}

	public static class Application
	{
		public static event Action quitting;

		public static void Quit()
		{
			quitting?.Invoke();
		}
	}
}
