// Stand-in for Unity's AndroidJavaObject: there is no JVM here, so it writes each construction and call to the console.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Console.WriteLine("AndroidJavaObject new " + className + "(" + string.Join(", ", args) + ")");
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine("AndroidJavaObject " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }
}
