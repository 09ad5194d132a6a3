/*
 * Log output of the client: writes through UnityEngine.Debug, so whatever listens to the Unity log
 * (the PrintDebug overlay) sees it. A format string is only formatted when arguments are given.
 */
using System;
using UnityEngine;

namespace GALRALIX.Core
{
    public static class Debugger
    {
        public static void Log(object message)
        {
            Debug.Log(message);
        }

        public static void Log(string format, params object[] args)
        {
            Debug.Log(args == null || args.Length == 0 ? format : string.Format(format, args));
        }

        public static void LogError(object message)
        {
            Debug.LogError(message);
        }

        public static void LogError(string format, params object[] args)
        {
            Debug.LogError(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
