// Stand-in for the Unity engine: only what src/ and the example call.
global using Color = System.Drawing.Color;
global using Vector2 = System.Numerics.Vector2;
using System.Reflection;

namespace UnityEngine {
	public static class Vector2Members {
		extension(Vector2 v) {
			public static Vector2 zero => Vector2.Zero;
			public float sqrMagnitude => v.LengthSquared();
			public Vector2 normalized => Vector2.Normalize(v);
		}
	}

	public class Component {
		public GameObject gameObject;
		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
		internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class MonoBehaviour : Component { }
	public class RectTransform : Component { }
	public class Camera { }

	public class GameObject {
		internal System.Collections.Generic.List<Component> components = new();
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			component.Send("Awake");
			component.Send("OnEnable");
			return component;
		}
		/// <summary>
		/// Unlike Unity, sends these even when the active state is unchanged.
		/// </summary>
		public void SetActive(bool value) => components.ForEach(c => c.Send(value ? "OnEnable" : "OnDisable"));
	}

	public static class RectTransformUtility {
		/// <summary>
		/// Passes the point through unchanged; Unity converts it into the rect's local space and
		/// returns a bool.
		/// </summary>
		public static void ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 point, Camera camera, out Vector2 local) => local = point;
	}
}

namespace UnityEngine.UI {
	public class Image : Component { public Color color; }
}

namespace UnityEngine.EventSystems {
	public class PointerEventData { public Vector2 position; public Camera pressEventCamera; }
	interface IPointerEnterHandler { void OnPointerEnter(PointerEventData ped); }
	interface IPointerExitHandler { void OnPointerExit(PointerEventData ped); }
	interface IPointerDownHandler { void OnPointerDown(PointerEventData ped); }
	interface IPointerUpHandler { void OnPointerUp(PointerEventData ped); }
	interface IDragHandler { void OnDrag(PointerEventData ped); }
}
