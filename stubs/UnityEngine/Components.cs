// A plain stand-in for the Unity engine: components, behaviours, transforms, renderers, text, sound and cameras.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Collider collider { get { return gameObject.collider; } }
        public AudioSource audio { get { return gameObject.audio; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        // A copy for Instantiate, its fields copied.
        internal virtual Component Copy() { return (Component)MemberwiseClone(); }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        internal override Component Copy()
        {
            MonoBehaviour copy = (MonoBehaviour)base.Copy();
            copy.awoken = false;
            copy.started = false;
            return copy;
        }

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(new Engine.Invocation { target = this, method = methodName, due = Time.time + time });
        }

        public void CancelInvoke(string methodName)
        {
            Engine.invokes.RemoveAll(i => i.target == this && i.method == methodName);
        }
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        private Vector3 local;
        private Vector3 localEuler;
        private Vector3 scale = new Vector3(1, 1, 1);
        internal List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get { return local; } set { local = value; } }
        public Vector3 localScale { get { return scale; } set { scale = value; } }
        public Vector3 localEulerAngles { get { return localEuler; } set { localEuler = Normal(value); } }

        // Setting the parent keeps the world position and angle.
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 p = position;
                Vector3 e = eulerAngles;
                Attach(value);
                position = p;
                eulerAngles = e;
            }
        }

        internal void Attach(Transform p)
        {
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = p;
            if (p != null) p.children.Add(this);
        }

        // The parent's position plus the local offset turned by the parent's z angle.
        public Vector3 position
        {
            // Unlike Unity, this ignores the parent's scale and every angle but z. A child at
            // local (0, -3) under a box scaled 20 by 12 sits 3 below it here, where Unity would
            // place it 36 below.
            get { return parentTransform == null ? local : parentTransform.position + Turn(local, parentTransform.eulerAngles.z); }
            set { local = parentTransform == null ? value : Turn(value - parentTransform.position, -parentTransform.eulerAngles.z); }
        }

        public Vector3 eulerAngles
        {
            get { return parentTransform == null ? localEuler : Normal(parentTransform.eulerAngles + localEuler); }
            set { localEuler = Normal(parentTransform == null ? value : value - parentTransform.eulerAngles); }
        }

        public void Rotate(Vector3 eulers) { localEuler = Normal(localEuler + eulers); }

        public Vector3 TransformDirection(Vector3 direction) { return Turn(direction, eulerAngles.z); }

        private static Vector3 Turn(Vector3 v, float degrees)
        {
            double r = degrees * System.Math.PI / 180;
            float c = (float)System.Math.Cos(r);
            float s = (float)System.Math.Sin(r);
            return new Vector3(v.x * c - v.y * s, v.x * s + v.y * c, v.z);
        }

        private static Vector3 Normal(Vector3 e)
        {
            for (int i = 0; i < 3; i++)
            {
                e[i] = e[i] % 360;
                if (e[i] < 0) e[i] += 360;
            }
            return e;
        }
    }

    public class Texture : Object
    {
        // A named placeholder: there are no images here.
        public Texture(string name) { this.name = name; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;

        internal Material Copy() { return (Material)MemberwiseClone(); }
    }

    public class Renderer : Component
    {
        public Material material = new Material();
        public bool enabled = true;

        // Each renderer has its own material.
        internal override Component Copy()
        {
            Renderer copy = (Renderer)base.Copy();
            copy.material = material.Copy();
            return copy;
        }
    }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class AudioClip : Object
    {
        // A named placeholder: there are no sounds here.
        public AudioClip(string name) { this.name = name; }
    }

    // There is no sound device: what would sound is printed.
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;

        /// <summary>
        /// Unlike Unity, which sends the clip to the audio output, this only prints a line to the
        /// console.
        /// </summary>
        public void Play() { System.Console.WriteLine("Sound: play " + clip + " (volume " + volume + ")"); }
        public void Stop() { System.Console.WriteLine("Sound: stop " + clip); }
        public void PlayOneShot(AudioClip one) { System.Console.WriteLine("Sound: play once " + one); }
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor = Color.black;

        // The enabled camera tagged MainCamera on an active object.
        public static Camera main
        {
            get
            {
                foreach (GameObject g in Engine.objects)
                {
                    Camera c = g.GetComponent<Camera>();
                    if (c != null && c.enabled && g.tag == "MainCamera" && g.activeInHierarchy) return c;
                }
                return null;
            }
        }

        // A screen point (x, y) is the world point (camera x + x, camera y + y) at the camera's z.
        public Vector3 ScreenToWorldPoint(Vector3 p) { return transform.position + p; }

        public Ray ScreenPointToRay(Vector3 p)
        {
            // Unlike Unity, which casts the ray through the camera's projection, this starts at
            // the camera position shifted by the raw point and always points along +z.
            return new Ray(transform.position + new Vector3(p.x, p.y, 0), new Vector3(0, 0, 1));
        }
    }
}
