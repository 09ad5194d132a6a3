// Stand-in for the Unity engine's player loop, and the host API of this stand-in (not Unity API):
// Host creates nothing by itself; the host example builds the scene with new GameObject /
// AddComponent and then steps or runs the loop. One frame: posted actions, Start of new
// behaviours, Update, coroutines, Host.onFrame (tweens, timers), OnGUI, end-of-frame coroutines;
// OnApplicationQuit once the application ends. Also Time, which that loop keeps.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Raised once per frame on the main thread, after every Update, before OnGUI.</summary>
        public static event Action onFrame;

        private static readonly object _lock = new object();
        private static readonly List<GameObject> _objects = new List<GameObject>();
        private static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        private static readonly List<Coroutine> _endOfFrame = new List<Coroutine>();
        private static readonly ConcurrentQueue<Action> _posted = new ConcurrentQueue<Action>();
        private static readonly Dictionary<Type, MethodInfo[]> _messages = new Dictionary<Type, MethodInfo[]>();
        private static readonly string[] _messageNames = { "Awake", "Start", "Update", "OnGUI", "OnApplicationQuit" };
        private const int AWAKE = 0, START = 1, UPDATE = 2, ONGUI = 3, QUIT = 4;

        private static volatile bool _quitting;
        private static bool _quitSent;
        private static int _mainThread;

        /// <summary>Set by Application.Quit(); the loop ends after the current frame.</summary>
        public static bool quitting { get { return _quitting; } }

        internal static void Quit()
        {
            _quitting = true;
        }

        internal static bool IsMainThread
        {
            get { return _mainThread == 0 || _mainThread == Thread.CurrentThread.ManagedThreadId; }
        }

        /// <summary>Runs `a` on the main thread at the start of the next frame (any thread may call it).</summary>
        public static void Post(Action a)
        {
            if (a != null)
                _posted.Enqueue(a);
        }

        /// <summary>Runs one frame of 1/targetFrameRate seconds.</summary>
        public static void Step()
        {
            Step(1f / FrameRate);
        }

        /// <summary>Runs one frame that advances the clock by deltaTime seconds.</summary>
        public static void Step(float deltaTime)
        {
            _mainThread = Thread.CurrentThread.ManagedThreadId;
            Time.Advance(deltaTime);

            Action a;
            while (_posted.TryDequeue(out a))
                Guard(a);

            foreach (MonoBehaviour mb in _behaviours.ToArray())
            {
                if (!mb.started)
                {
                    mb.started = true;
                    Send(mb, START);
                }
            }
            foreach (MonoBehaviour mb in _behaviours.ToArray())
            {
                if (mb.started)
                    Send(mb, UPDATE);
            }

            foreach (Coroutine co in _coroutines.ToArray())
            {
                if (!co.done && !(co.waitFor is WaitForEndOfFrame) && Ready(co))
                    Resume(co);
            }

            Action frame = onFrame;
            if (frame != null)
            {
                foreach (Action h in frame.GetInvocationList())
                    Guard(h);
            }

            GUI.BeginFrame();
            foreach (MonoBehaviour mb in _behaviours.ToArray())
            {
                if (mb.started)
                    Send(mb, ONGUI);
            }
            GUI.EndFrame();

            Coroutine[] eof = _endOfFrame.ToArray();
            _endOfFrame.Clear();
            foreach (Coroutine co in eof)
            {
                if (!co.done)
                    Resume(co);
            }

            if (_quitting)
                SendQuit();
        }

        /// <summary>
        /// Runs frames at Application.targetFrameRate (30 when unset), on the real clock, until
        /// Application.Quit(); then OnApplicationQuit runs.
        /// </summary>
        public static void Run()
        {
            Stopwatch sw = Stopwatch.StartNew();
            double last = -1;
            while (!_quitting)
            {
                double now = sw.Elapsed.TotalSeconds;
                float dt = last < 0 ? 1f / FrameRate : (float)Math.Min(now - last, 1.0 / 3.0);
                last = now;
                Step(dt);
                double wait = now + 1.0 / FrameRate - sw.Elapsed.TotalSeconds;
                if (wait > 0)
                    Thread.Sleep(TimeSpan.FromSeconds(wait));
            }
            SendQuit();
        }

        /// <summary>Drops every object, behaviour, coroutine, tween and posted action; the clock restarts at 0.</summary>
        public static void Reset()
        {
            lock (_lock)
                _objects.Clear();
            _behaviours.Clear();
            _coroutines.Clear();
            _endOfFrame.Clear();
            Action a;
            while (_posted.TryDequeue(out a)) { }
            _quitting = false;
            _quitSent = false;
            _mainThread = 0;
            Time.Reset();
            GUI.Clear();
            Application.DropBehaviourHandlers();
            Microphone.Reset();
            DG.Tweening.DOTweenEngine.Clear();
            PlayerPrefs.Reload();
            FairyGUI.StageInput.Reset();
        }

        private static int FrameRate
        {
            get { return Application.targetFrameRate > 0 ? Application.targetFrameRate : 30; }
        }

        private static void SendQuit()
        {
            if (_quitSent)
                return;
            _quitSent = true;
            _quitting = true;
            foreach (MonoBehaviour mb in _behaviours.ToArray())
                Send(mb, QUIT);
            PlayerPrefs.Save();
        }

        internal static void Register(GameObject go)
        {
            lock (_lock)
                _objects.Add(go);
        }

        internal static GameObject FindObject(string name)
        {
            lock (_lock)
                return _objects.Find(o => o.name == name);
        }

        internal static void AddBehaviour(MonoBehaviour mb)
        {
            _behaviours.Add(mb);
            Send(mb, AWAKE);
        }

        private static void Send(MonoBehaviour mb, int message)
        {
            MethodInfo[] ms;
            Type t = mb.GetType();
            if (!_messages.TryGetValue(t, out ms))
            {
                ms = new MethodInfo[_messageNames.Length];
                for (int i = 0; i < ms.Length; i++)
                {
                    MethodInfo m = FindMethod(t, _messageNames[i], null);
                    ms[i] = m != null && m.GetParameters().Length == 0 ? m : null;
                }
                _messages[t] = ms;
            }
            if (ms[message] == null)
                return;
            try
            {
                ms[message].Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
        }

        /// <summary>
        /// An instance method of that name declared on t or a base (private ones too), taking no
        /// parameter or one; the one-parameter form is preferred when a value is passed.
        /// </summary>
        internal static MethodInfo FindMethod(Type t, string name, object value)
        {
            MethodInfo none = null, one = null;
            for (Type k = t; k != null && k != typeof(MonoBehaviour); k = k.BaseType)
            {
                foreach (MethodInfo m in k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition)
                        continue;
                    int n = m.GetParameters().Length;
                    if (n == 0 && none == null)
                        none = m;
                    else if (n == 1 && one == null)
                        one = m;
                }
            }
            if (value != null && one != null)
                return one;
            return none ?? one;
        }

        internal static void StartCoroutine(Coroutine co)
        {
            _coroutines.Add(co);
            Resume(co);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in _coroutines.ToArray())
            {
                if (co.owner == owner && co.routine == routine)
                    Finish(co);
            }
        }

        private static bool Ready(Coroutine co)
        {
            if (co.yieldFrame >= Time.frame)
                return false;
            object w = co.waitFor;
            if (w is WaitForSeconds)
                return Time.time >= co.resumeAt;
            WWW www = w as WWW;
            if (www != null)
                return www.isDone;
            Coroutine inner = w as Coroutine;
            if (inner != null)
                return inner.done;
            return true;
        }

        private static void Resume(Coroutine co)
        {
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (co.done)
                return;             // stopped from inside itself
            if (!more)
            {
                Finish(co);
                return;
            }
            co.waitFor = co.routine.Current;
            co.yieldFrame = Time.frame;
            WaitForSeconds ws = co.waitFor as WaitForSeconds;
            if (ws != null)
                co.resumeAt = Time.time + ws.seconds;
            if (co.waitFor is WaitForEndOfFrame)
                _endOfFrame.Add(co);
        }

        private static void Finish(Coroutine co)
        {
            co.done = true;
            _coroutines.Remove(co);
            _endOfFrame.Remove(co);
        }

        private static void Guard(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    public static class Time
    {
        private static double _time;        // kept in double so long runs don't drift
        private static float _deltaTime;
        private static int _frame;

        /// <summary>Seconds the current frame advanced the clock by.</summary>
        public static float deltaTime { get { return _deltaTime; } }

        /// <summary>Seconds since the loop started, at the start of the current frame.</summary>
        public static float time { get { return (float)_time; } }

        internal static int frame { get { return _frame; } }

        internal static void Advance(float dt)
        {
            _frame++;
            _deltaTime = dt;
            _time += dt;
        }

        internal static void Reset()
        {
            _frame = 0;
            _deltaTime = 0;
            _time = 0;
        }
    }
}
