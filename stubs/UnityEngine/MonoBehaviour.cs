// Stand-in for Unity's MonoBehaviour: a coroutine runs through at once, as there is no frame loop here.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }
}
