// Plain stand-in for Unity's Java bridge, which only runs inside a Unity player on Android:
// each Call prints the Java object that it reaches, the method and its arguments.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        private readonly string name;

        internal AndroidJavaObject(string name)
        {
            this.name = name;
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine(name + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass
    {
        private readonly string className;

        public AndroidJavaClass(string className)
        {
            this.className = className;
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject(className + "." + fieldName);
        }
    }
}
