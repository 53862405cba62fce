// Stand-in for Unity's engine API: objects, components and the few built-in components that the
// game's scripts and the console host use. It is not the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Clones a GameObject into the scene with a copy of each component; fields that point at
        /// the original or its components point at the clone's.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            GameObject clone = new GameObject(original.name + "(Clone)");
            clone.tag = original.tag;
            clone.SetActive(original.activeSelf);
            clone.components.Clear();
            Dictionary<object, object> map = new Dictionary<object, object> { { original, clone } };
            foreach (Component c in original.components)
            {
                Component copy = (Component)c.MemberwiseClone();
                if (copy is MonoBehaviour b)
                    b.awoken = b.started = false;
                clone.components.Add(copy);
                map[c] = copy;
            }
            foreach (Component copy in clone.components)
                for (Type t = copy.GetType(); t != typeof(Object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = f.GetValue(copy);
                        if (value != null && map.TryGetValue(value, out object to))
                            f.SetValue(copy, to);
                    }
            return clone;
        }

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = Instantiate(original);
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            return clone;
        }

        /// <summary>The object leaves the scene at the end of the frame, or t seconds later.</summary>
        public static void Destroy(GameObject obj, float t = 0f)
        {
            Engine.Destroy(obj, t);
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool destroyed;
        public string tag = "Untagged";

        /// <summary>A new object joins the current scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (c is T found)
                    return found;
            return null;
        }

        /// <summary>An active object of the scene with that tag, else null.</summary>
        public static GameObject FindWithTag(string tag)
        {
            return Engine.objects.Find(go => go.activeSelf && go.tag == tag);
        }

        /// <summary>Calls the named method, private ones too, on each script of this object.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
            {
                MethodInfo method = c is MonoBehaviour ? Engine.Find(c, methodName) : null;
                if (method != null)
                    Engine.Send(c, method, new object[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        public bool CompareTag(string tag)
        {
            return gameObject.tag == tag;
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        /// <summary>Calls the named method t seconds later, even while the object is inactive.</summary>
        public void Invoke(string methodName, float time)
        {
            Engine.Schedule(this, methodName, time, 0f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.Schedule(this, methodName, time, repeatRate);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;

        /// <summary>Adds the angles; each one is kept within 0 to 360, as Unity reads them.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Vector3 e = rotation.eulerAngles + new Vector3(xAngle, yAngle, zAngle);
            rotation.eulerAngles = new Vector3(Wrap(e.x), Wrap(e.y), Wrap(e.z));
        }

        static float Wrap(float angle)
        {
            angle %= 360f;
            return angle < 0f ? angle + 360f : angle;
        }
    }

    public enum ForceMode
    {
        Force
    }

    /// <summary>A body of mass 1 under gravity and drag; the frame moves it by its velocity.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float drag;

        public Vector3 position
        {
            get { return transform.position; }
            set { transform.position = value; }
        }

        public void AddForce(float x, float y, float z, ForceMode mode)
        {
            velocity = velocity + new Vector3(x, y, z) * Time.deltaTime;
        }

        public void MovePosition(Vector3 position)
        {
            this.position = position;
        }

        internal void Step(float dt)
        {
            velocity = (velocity + new Vector3(0f, -9.81f * dt, 0f)) * (1f / (1f + drag * dt));
            position = position + velocity * dt;
        }
    }

    public class Collider : Component
    {
    }

    public class AudioSource : Component
    {
        /// <summary>There is no speaker here: the sound is printed.</summary>
        public void Play()
        {
            Console.WriteLine("(sound) " + gameObject.name);
        }
    }

    public class Material : Object
    {
        public Color color;
    }

    /// <summary>Holds the material an object is drawn with; nothing is drawn.</summary>
    public class Renderer : Component
    {
        public Material material;
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public bool interactable = true;
        /// <summary>The handler that a click runs, set where the scene is built.</summary>
        public Action onClick;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text;
    }
}
