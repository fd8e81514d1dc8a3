// Stand-in for Unity's Component, the base of what a GameObject holds.
namespace UnityEngine
{
    public class Component
    {
    }
}
