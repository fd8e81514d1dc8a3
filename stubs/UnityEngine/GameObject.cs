// Stand-in for Unity's GameObject: a named object that components are added to.
using System;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component
        {
            return Activator.CreateInstance<T>();
        }
    }
}
