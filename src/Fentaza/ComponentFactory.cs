using UnityEngine;

namespace Fentaza
{
    public static class ComponentFactory
    {
        /// <summary>
        /// A new GameObject named after T, holding a new T.
        /// </summary>
        public static T GetComponent<T>() where T : Component
        {
            return new GameObject(typeof(T).Name).AddComponent<T>();
        }
    }
}
