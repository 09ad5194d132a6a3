// Stand-in for UnityEngine's Application, Debug, GUI (IMGUI text overlay), Screen and Input.
// No window or device: the platform and the data folder come from settings (PHZ_PLATFORM,
// PHZ_DATA), log lines go to the console and to logMessageReceived, GUI collects the text an
// OnGUI pass draws so the host can print it, and the "screen" is a blank 1280x720 surface.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>Raised on the main thread for every Debug.Log/LogWarning/LogError (lines from other threads arrive at the next frame).</summary>
        public static event LogCallback logMessageReceived;

        /// <summary>Frames per second Host.Run keeps to (30 while unset).</summary>
        public static int targetFrameRate { get; set; } = -1;

        public static bool runInBackground { get; set; }

        /// <summary>Stand-in addition (not Unity API): when set, platform answers this instead of PHZ_PLATFORM (for tests).</summary>
        public static RuntimePlatform? platformOverride;

        /// <summary>Android or IPhonePlayer when PHZ_PLATFORM names them, the desktop player otherwise.</summary>
        public static RuntimePlatform platform
        {
            get
            {
                if (platformOverride.HasValue)
                    return platformOverride.Value;
                string p = Environment.GetEnvironmentVariable("PHZ_PLATFORM");
                if (string.Equals(p, "Android", StringComparison.OrdinalIgnoreCase))
                    return RuntimePlatform.Android;
                if (string.Equals(p, "IPhonePlayer", StringComparison.OrdinalIgnoreCase) || string.Equals(p, "iPhone", StringComparison.OrdinalIgnoreCase))
                    return RuntimePlatform.IPhonePlayer;
                if (OperatingSystem.IsWindows())
                    return RuntimePlatform.WindowsPlayer;
                if (OperatingSystem.IsMacOS())
                    return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>PHZ_DATA when set, else &lt;current dir&gt;/PersistentData; created on first use.</summary>
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("PHZ_DATA");
                if (string.IsNullOrEmpty(p))
                    p = Path.Combine(Directory.GetCurrentDirectory(), "PersistentData");
                p = Path.GetFullPath(p);
                Directory.CreateDirectory(p);
                return p;
            }
        }

        /// <summary>Ends the loop after the current frame; OnApplicationQuit then runs.</summary>
        public static void Quit()
        {
            Host.Quit();
        }

        /// <summary>Writes the (blank) screen as a PNG; a relative name is taken under persistentDataPath.</summary>
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.IsPathRooted(filename) ? filename : Path.Combine(persistentDataPath, filename);
            Texture2D shot = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            shot.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0, false);
            File.WriteAllBytes(path, shot.EncodeToPNG());
        }

        internal static void Raise(string condition, string stackTrace, LogType type)
        {
            LogCallback cb = logMessageReceived;
            if (cb != null)
                cb(condition, stackTrace, type);
        }

        // Reset: handlers that belong to dropped behaviours go with them.
        internal static void DropBehaviourHandlers()
        {
            LogCallback cb = logMessageReceived;
            if (cb == null)
                return;
            foreach (Delegate d in cb.GetInvocationList())
            {
                if (d.Target is Component)
                    logMessageReceived -= (LogCallback)d;
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write(message, LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Write(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Write(message, LogType.Error);
        }

        internal static void LogException(Exception e)
        {
            Emit(e.GetType().Name + ": " + e.Message, e.StackTrace ?? string.Empty, LogType.Exception);
        }

        private static void Write(object message, LogType type)
        {
            string text = message == null ? "Null" : message.ToString();
            Emit(text, ScriptStack(), type);
        }

        private static void Emit(string text, string stack, LogType type)
        {
            switch (type)
            {
                case LogType.Log:
                    Console.WriteLine(text);
                    break;
                case LogType.Warning:
                    Console.WriteLine("[Warning] " + text);
                    break;
                case LogType.Exception:
                    Console.WriteLine("[Exception] " + text + Environment.NewLine + stack);
                    break;
                default:
                    Console.WriteLine("[Error] " + text);
                    break;
            }
            if (Host.IsMainThread)
                Application.Raise(text, stack, type);
            else
                Host.Post(() => Application.Raise(text, stack, type));
        }

        // "Class:Method()" lines of the callers outside this stand-in, as the engine reports them.
        private static string ScriptStack()
        {
            StringBuilder sb = new StringBuilder();
            foreach (StackFrame f in new StackTrace(2, false).GetFrames())
            {
                System.Reflection.MethodBase m = f.GetMethod();
                if (m == null || m.DeclaringType == null)
                    continue;
                string ns = m.DeclaringType.Namespace;
                if (ns != null && (ns == "UnityEngine" || ns.StartsWith("System", StringComparison.Ordinal)))
                    continue;
                sb.Append(m.DeclaringType.FullName).Append(':').Append(m.Name).Append("()\n");
            }
            return sb.ToString();
        }
    }

    public class GUI
    {
        private static readonly List<string> _frame = new List<string>();
        private static string _last = string.Empty;

        /// <summary>
        /// Stand-in addition (not Unity API): the text the last OnGUI pass drew — each Box or Label
        /// text on its own line(s), in drawing order, empty texts skipped — for the host to print.
        /// </summary>
        public static string lastFrameText { get { return _last; } }

        public static void Box(Rect position, string text)
        {
            if (!string.IsNullOrEmpty(text))
                _frame.Add(text);
        }

        public static void Label(Rect position, string text)
        {
            if (!string.IsNullOrEmpty(text))
                _frame.Add(text);
        }

        internal static void BeginFrame()
        {
            _frame.Clear();
        }

        internal static void EndFrame()
        {
            _last = string.Join("\n", _frame);
        }

        internal static void Clear()
        {
            _frame.Clear();
            _last = string.Empty;
        }
    }

    public sealed class Screen
    {
        public static int width { get { return 1280; } }

        public static int height { get { return 720; } }

        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;

        public static int sleepTimeout { get; set; }
    }

    public sealed class Input
    {
        public static bool multiTouchEnabled { get; set; } = true;
    }
}
