// Stand-in for Unity's attributes, small enums, Screen and Debug: written from what the scripts call.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        Space = 32,
    }

    public class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public enum TextureFormat
    {
        RGB24,
    }

    // A phone held upright; the engine may change the size.
    public static class Screen
    {
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static int sleepTimeout { get; set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Out.WriteLine(message); }
        public static void LogWarning(object message) { Console.Out.WriteLine(message); }
        public static void LogError(object message) { Console.Out.WriteLine(message); }
    }
}
