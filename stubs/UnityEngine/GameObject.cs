// Stand-in for UnityEngine's scene objects: Object, GameObject, Component and MonoBehaviour
// (components on objects, message methods found by name, coroutines), plus the yield
// instructions WaitForSeconds / WaitForEndOfFrame. The frame loop that drives them is Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string _name = string.Empty;

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        /// <summary>Releases what the object holds (a texture its pixels).</summary>
        public static void Destroy(Object obj)
        {
            obj.Release();
        }

        internal virtual void Release()
        {
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();
        private readonly List<GameObject> _children = new List<GameObject>();
        private GameObject _parent;

        public GameObject(string name)
        {
            this.name = name;
            Host.Register(this);
        }

        /// <summary>Host-side stand-in for transform.SetParent: hangs this object under parent.</summary>
        public void SetParent(GameObject parent)
        {
            if (_parent != null)
                _parent._children.Remove(this);
            _parent = parent;
            if (parent != null)
                parent._children.Add(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return AddComponent<T>(null);
        }

        /// <summary>Host API: as a scene does, `init` sets the serialized fields first, then Awake runs.</summary>
        public T AddComponent<T>(Action<T> init) where T : Component
        {
            T c = (T)Activator.CreateInstance(typeof(T), true);
            c.Attach(this);
            _components.Add(c);
            if (init != null)
                init(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
                Host.AddBehaviour(mb);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in _components)
                if (c is T)
                    return (T)(object)c;
            return default(T);
        }

        /// <summary>This object first, then its children depth-first.</summary>
        public T GetComponentInChildren<T>()
        {
            T found = GetComponent<T>();
            if (found != null)
                return found;
            foreach (GameObject child in _children)
            {
                found = child.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default(T);
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        /// <summary>
        /// Calls the method of that name (public or private, no parameter or one) on every
        /// MonoBehaviour of this object; an error is logged when none has it.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in _components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null)
                    continue;
                MethodInfo m = Host.FindMethod(mb.GetType(), methodName, value);
                if (m == null)
                    continue;
                received = true;
                object[] args = m.GetParameters().Length == 0 ? null : new object[] { value };
                try
                {
                    object ret = m.Invoke(mb, args);
                    IEnumerator routine = ret as IEnumerator;
                    if (routine != null)
                        mb.StartCoroutine(routine);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException ?? e);
                }
            }
            if (!received)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>The first object with that name, or null.</summary>
        public static GameObject Find(string name)
        {
            return Host.FindObject(name);
        }
    }

    public class Component : Object
    {
        private GameObject _gameObject;

        internal void Attach(GameObject go)
        {
            _gameObject = go;
        }

        public GameObject gameObject { get { return _gameObject; } }

        public override string name
        {
            get { return _gameObject != null ? _gameObject.name : base.name; }
            set
            {
                if (_gameObject != null)
                    _gameObject.name = value;
                else
                    base.name = value;
            }
        }

        public T GetComponent<T>()
        {
            return _gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return _gameObject.GetComponentInChildren<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null)
                throw new ArgumentNullException("routine");
            Coroutine co = new Coroutine(this, routine);
            Host.StartCoroutine(co);
            return co;
        }

        /// <summary>Starts the parameterless coroutine method of that name (private ones too).</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = Host.FindMethod(GetType(), methodName, null);
            if (m == null || m.GetParameters().Length != 0 || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        /// <summary>Stops the coroutine running that enumerator; nothing happens for one never started.</summary>
        public void StopCoroutine(IEnumerator routine)
        {
            Host.StopCoroutine(this, routine);
        }
    }

    public class YieldInstruction
    {
    }

    /// <summary>A running coroutine; yielding it waits until it ends.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal object waitFor;      // what the last yield returned
        internal int yieldFrame;      // frame in which it yielded
        internal float resumeAt;      // for WaitForSeconds
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
