/*
 * Plain stand-in for the Unity engine, which is not rebuilt here: only the types the library names.
 */
namespace UnityEngine
{
    public class Object { }
}

namespace UnityEngine.Assertions
{
    public static class Assert { }
}
