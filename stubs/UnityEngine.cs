// Stand-in for the Unity engine, not the real thing: only the members that the game's scripts and
// the example call. FrameLoop is the stand-in's own: it does the engine's part of running frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		public static void DestroyImmediate(Object obj)
		{
			if (obj is GameObject gameObject)
				gameObject.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			// There is one scene: nothing is unloaded.
		}
	}

	public class GameObject : Object
	{
		bool active = true;
		internal bool destroyed;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public bool activeSelf => active && !destroyed;

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour)
				FrameLoop.added.Add(behaviour);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			FrameLoop.Start(this, routine);
		}
	}

	// The engine's part: each frame calls Awake, then Start, of the behaviours added since the last
	// frame, then steps the running coroutines.
	public static class FrameLoop
	{
		internal static readonly List<MonoBehaviour> added = new List<MonoBehaviour>();
		static readonly List<Routine> running = new List<Routine>();
		static int frameCount;
		static double gameTime;

		// Runs frames at about 60 a second until no coroutine is left (at least one frame) or the seconds have passed.
		public static void Run(float seconds)
		{
			Stopwatch clock = Stopwatch.StartNew();
			double previous = 0;
			do
			{
				double now = clock.Elapsed.TotalSeconds;
				Time.deltaTime = (float)(now - previous);
				previous = now;
				gameTime += Time.deltaTime;
				Frame();
				Thread.Sleep(16);
			}
			while (running.Count > 0 && clock.Elapsed.TotalSeconds < seconds);
		}

		static void Frame()
		{
			frameCount++;
			List<MonoBehaviour> starting = added.Where(behaviour => behaviour.gameObject.activeSelf).ToList();
			added.RemoveAll(starting.Contains);
			foreach (MonoBehaviour behaviour in starting)
				Call(behaviour, "Awake");
			foreach (MonoBehaviour behaviour in starting.Where(behaviour => behaviour.gameObject.activeSelf))
				Call(behaviour, "Start");
			for (int i = 0; i < running.Count; i++)
			{
				if (!running[i].Step())
					running.RemoveAt(i--);
			}
		}

		// Finds the method by name as Unity does: private, protected or public, on the class or inherited.
		static void Call(MonoBehaviour behaviour, string method)
		{
			for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (found != null)
				{
					found.Invoke(behaviour, null);
					return;
				}
			}
		}

		internal static void Start(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			if (routine.Advance())
				running.Add(routine);
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			int frame;
			double resumeAt;

			public bool Advance()
			{
				frame = frameCount;
				if (!body.MoveNext())
					return false;
				if (body.Current is WaitForSeconds wait)
					resumeAt = gameTime + wait.seconds;
				return true;
			}

			// False once the routine has ended or its GameObject is inactive.
			public bool Step()
			{
				if (!owner.gameObject.activeSelf)
					return false;
				bool ready = body.Current is WaitForSeconds ? gameTime >= resumeAt
					: body.Current is WWW www ? www.isDone
					: frameCount > frame;
				return !ready || Advance();
			}
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float realtimeSinceStartup => (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds;
	}

	public class Collider2D : Behaviour
	{
	}

	public class Transform : Component
	{
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public static class Mathf
	{
		public static float Abs(float f)
		{
			return Math.Abs(f);
		}
	}

	public class Animator : Behaviour
	{
		public int playedStateHash;

		public static int StringToHash(string name)
		{
			return name.GetHashCode();
		}

		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			playedStateHash = stateNameHash;
		}
	}

	public class Animation : Behaviour
	{
		public bool played;

		public void Play()
		{
			played = true;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool played;

		public void Play()
		{
			played = true;
		}
	}
}
