// A plain stand-in for the Unity engine: objects, game objects and their scene, making, finding and destroying them.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        internal bool destroyed;

        // As in Unity, a missing or destroyed object counts as false.
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        // Takes effect at the end of the frame.
        public static void Destroy(Object o)
        {
            if (o) Engine.doomed.Add(o);
        }

        public static void DontDestroyOnLoad(Object o)
        {
            GameObject g = o as GameObject ?? ((Component)o).gameObject;
            Engine.kept.Add(g);
        }

        public static Object Instantiate(Object original)
        {
            // Unity also clones a component and returns the matching copy; here anything but a
            // GameObject fails this cast.
            GameObject g = (GameObject)original;
            return Clone(g, g.transform.position);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // The rotation argument is ignored, unlike in Unity, where the copy takes that
            // rotation; here the copy keeps the original's angles.
            return Clone((GameObject)original, position);
        }

        // The game objects, or the components of the type, on objects active in the hierarchy.
        public static Object[] FindObjectsOfType(System.Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject g in Engine.objects.ToArray())
            {
                if (!g.activeInHierarchy) continue;
                if (type.IsInstanceOfType(g)) found.Add(g);
                foreach (Component c in g.components)
                {
                    if (type.IsInstanceOfType(c)) found.Add(c);
                }
            }
            return found.ToArray();
        }

        public override string ToString() { return name; }

        // A root copy of the object with its children and components; references among them point at the copies.
        private static GameObject Clone(GameObject original, Vector3 position)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(original, null, map);
            root.name = original.name + "(Clone)";
            root.transform.localPosition = position;
            root.transform.eulerAngles = original.transform.eulerAngles;
            foreach (Object copy in map.Values)
            {
                if (copy is MonoBehaviour) Remap(copy, map);
            }
            return root;
        }

        private static GameObject CloneTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject g = new GameObject(original.name);
            g.tag = original.tag;
            g.active = original.active;
            g.transform.Attach(parent);
            g.transform.localPosition = original.transform.localPosition;
            g.transform.localEulerAngles = original.transform.localEulerAngles;
            g.transform.localScale = original.transform.localScale;
            map[original] = g;
            map[original.transform] = g.transform;
            foreach (Component c in original.components)
            {
                Component copy = c.Copy();
                g.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in original.transform.children)
            {
                CloneTree(child.gameObject, g.transform, map);
            }
            return g;
        }

        private static void Remap(Object copy, Dictionary<Object, Object> map)
        {
            for (System.Type t = copy.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(copy);
                    if (value is System.Array)
                    {
                        System.Array array = (System.Array)((System.Array)value).Clone();
                        for (int i = 0; i < array.Length; i++)
                        {
                            Object item = array.GetValue(i) as Object;
                            if (item != null && map.ContainsKey(item)) array.SetValue(map[item], i);
                        }
                        f.SetValue(copy, array);
                    }
                    else if (value is Object && map.ContainsKey((Object)value))
                    {
                        f.SetValue(copy, map[(Object)value]);
                    }
                }
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal bool active = true;
        internal List<Component> components = new List<Component>();

        /// <summary>
        /// Any string is accepted as a tag here, while Unity throws for a tag that is not defined
        /// in its tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            Engine.objects.Add(this);
        }

        public bool activeSelf { get { return active; } }

        // Active when it and all its parents are.
        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value) { active = value; }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
            {
                if (c is T) return (T)c;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            Add(c);
            return c;
        }

        internal void Add(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour) Engine.behaviours.Add((MonoBehaviour)c);
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }

        // The first object of that name that is active in the hierarchy.
        public static GameObject Find(string name)
        {
            foreach (GameObject g in Engine.objects)
            {
                if (g.name == name && g.activeInHierarchy) return g;
            }
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An undefined tag gives an empty array in this stub, unlike Unity, which throws.
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject g in Engine.objects)
            {
                if (g.tag == tag && g.activeInHierarchy) found.Add(g);
            }
            return found.ToArray();
        }
    }
}
