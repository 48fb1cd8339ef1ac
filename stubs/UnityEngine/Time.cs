// A plain stand-in for the Unity engine's Time, so the project's code builds outside the
// engine. It is not the engine; the project only names the type.
namespace UnityEngine
{
    public class Time
    {
    }
}
