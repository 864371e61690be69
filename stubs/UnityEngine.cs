// A plain stand-in for the Unity engine, which is not rebuilt: only what src/ and example/ call.
using System.Reflection;

namespace UnityEngine {
    public class GameObject {
        internal List<Component> components = new();

        public T AddComponent<T>() where T : Component, new() {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls only non-public instance methods and is silent when no component has one; Unity
        /// also calls public ones and by default logs an error then.
        /// </summary>
        public void SendMessage(string methodName, params object[] args) {
            foreach (var component in components) {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
            }
        }
    }

    public class Component {
        internal GameObject gameObject;

        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component { }

    public class Collider2D : Component { }

    public class Rigidbody2D : Component {
        public Vector2 velocity;
    }

    public class SerializeField : Attribute { }

    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }

        public Vector2 normalized {
            get {
                float length = MathF.Sqrt(x * x + y * y);
                return length > 0 ? new Vector2(x / length, y / length) : this;
            }
        }
    }

    // The host sets the axes, standing in for the keys and joystick; an axis not set reads 0.
    public static class Input {
        public static Dictionary<string, float> axes = new();

        public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
    }

    public static class Debug {
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        /// <summary>
        /// Only prints the name; Unity loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => Console.WriteLine("Loaded scene " + sceneName);
    }
}
