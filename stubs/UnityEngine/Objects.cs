// A plain stand-in for Unity's engine (UnityEngine), not the engine: objects, components and scripts,
// with only the members that the game scripts and the host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// This is only a null check; Unity's also gives false for a destroyed object, while here a
		/// destroyed object stays true.
		/// </summary>
		public static implicit operator bool(Object exists) => exists != null;

		public override string ToString() => name;

		/// <summary>
		/// Removal happens at once in this stub, while Unity destroys at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Console.WriteLine("Destroy " + obj.name);
			if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
				return;
			}
			foreach (GameObject gameObject in Engine.scene.ToArray())
			{
				if (gameObject.transform.IsChildOf(((GameObject)obj).transform))
				{
					Engine.Unload(gameObject);
				}
			}
		}

		public static void DontDestroyOnLoad(Object target) => ObjectOf(target).keep = true;

		private static GameObject ObjectOf(Object obj) => (obj as Component)?.gameObject ?? (GameObject)obj;

		// Copies the original's object with every component and its field values into the scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = ObjectOf(original);
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.active = source.active;
			// Components are copied shallowly and the Transform's children are not copied, so a
			// field that pointed at the original's own parts still points there; Unity copies the
			// hierarchy and remaps those references.
			foreach (Component component in source.components.Skip(1))
			{
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				copy.Add(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Console.WriteLine("Instantiate " + copy.name);
			return original is GameObject ? copy : copy.GetComponent(original.GetType());
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene = true;
		internal bool keep;
		public bool active = true;

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Engine.scene.Add(this);
			Add(new Transform { gameObject = this });
			foreach (Type type in components)
			{
				AddComponent(type);
			}
		}

		public Transform transform => (Transform)components[0];

		public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));

		internal string path => (transform.parent ? transform.parent.gameObject.path : "") + "/" + name;

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			Add(component);
			return component;
		}

		internal void Add(Component component)
		{
			components.Add(component);
			if (inScene && component is MonoBehaviour behaviour)
			{
				Engine.pending.Add(behaviour);
			}
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public Component GetComponent(string type) => components.Find(component => component.GetType().Name == type);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public Component[] GetComponents(Type type) => components.FindAll(type.IsInstanceOfType).ToArray();

		// By name, or by a path from the top such as "/Player/cameraBox"; only active objects are found.
		public static GameObject Find(string name)
		{
			return Engine.scene.Find(gameObject => gameObject.active && (name.StartsWith("/") ? gameObject.path : gameObject.name) == name);
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
			{
				Engine.Call(behaviour, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public Transform transform => gameObject.transform;

		public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));

		public Collider collider => (Collider)GetComponent(typeof(Collider));

		public AudioSource audio => gameObject.audio;

		public Animation animation => (Animation)GetComponent(typeof(Animation));

		public GUIText guiText => (GUIText)GetComponent(typeof(GUIText));

		public GUIElement guiElement => (GUIElement)GetComponent(typeof(GUIElement));

		public bool active { set => gameObject.active = value; }

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public Component GetComponent(string type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) => Console.WriteLine(message);

		public void Invoke(string methodName, float time) => Engine.Run(this, Later(methodName, time, 0));

		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.Run(this, Later(methodName, time, repeatRate));

		public Coroutine StartCoroutine(string methodName) => Engine.Call(this, methodName);

		private IEnumerator Later(string methodName, float time, float repeatRate)
		{
			yield return new WaitForSeconds(time);
			Engine.Call(this, methodName);
			while (repeatRate > 0)
			{
				yield return new WaitForSeconds(repeatRate);
				Engine.Call(this, methodName);
			}
		}
	}

	// Local position and rotation under the parent; world values through the parents.
	public sealed class Transform : Component
	{
		/// <summary>
		/// A plain field in this stub: setting it keeps localPosition, so the world position
		/// changes, whereas Unity's parent setter keeps the world position.
		/// </summary>
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Vector3 position
		{
			get => parent ? parent.position + parent.rotation * localPosition : localPosition;
			set => localPosition = parent ? Quaternion.Inverse(parent.rotation) * (value - parent.position) : value;
		}

		public Quaternion rotation
		{
			get => parent ? parent.rotation * localRotation : localRotation;
			set => localRotation = parent ? Quaternion.Inverse(parent.rotation) * value : value;
		}

		public Transform root => parent ? parent.root : this;

		internal bool IsChildOf(Transform ancestor) => this == ancestor || (parent && parent.IsChildOf(ancestor));

		public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

		public void Rotate(Vector3 eulerAngles) => Rotate(eulerAngles.x, eulerAngles.y, eulerAngles.z);

		public void Translate(float x, float y, float z) => position = position + TransformDirection(new Vector3(x, y, z));

		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

		public Vector3 InverseTransformPoint(Vector3 position) => Quaternion.Inverse(rotation) * (position - this.position);

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}
}
