// Stand-in for the Unity engine: the scripts only import this namespace, which needs a type to exist in
// a built assembly. It is not Unity; see README.md.
namespace UnityEngine.Networking
{
    internal static class Placeholder
    {
    }
}
