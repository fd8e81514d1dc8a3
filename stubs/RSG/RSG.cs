// Stand-in for the RSG promise library (no registry serves it): UnityIAP imports it and calls nothing.
// Another assembly sees a namespace only through a type in it, hence the one internal type.
namespace RSG
{
    internal static class Placeholder
    {
    }
}
