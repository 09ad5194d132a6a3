// Stand-in for UnityEngine's AndroidJavaClass / AndroidJavaObject, the bridge to the phone's Java
// side. There is no phone: GetStatic gives an object standing for the Java one, and each Call is
// logged (through Debug.Log) with the method and its arguments.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        private readonly string _javaName;

        internal AndroidJavaObject(string javaName)
        {
            _javaName = javaName;
        }

        /// <summary>An object for an object-typed static field; default for other field types.</summary>
        public FieldType GetStatic<FieldType>(string fieldName)
        {
            Debug.Log("[Java] " + _javaName + "." + fieldName);
            if (typeof(FieldType) == typeof(AndroidJavaObject))
                return (FieldType)(object)new AndroidJavaObject(_javaName + "." + fieldName);
            return default(FieldType);
        }

        public void Call(string methodName, params object[] args)
        {
            string[] parts = new string[args == null ? 0 : args.Length];
            for (int i = 0; i < parts.Length; i++)
                parts[i] = args[i] == null ? "null" : args[i] is string ? "\"" + args[i] + "\"" : args[i].ToString();
            Debug.Log("[Java] " + _javaName + "." + methodName + "(" + string.Join(", ", parts) + ")");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
