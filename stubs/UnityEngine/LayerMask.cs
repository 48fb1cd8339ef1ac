// A plain stand-in for the Unity engine's LayerMask, so the project's code builds and runs
// outside the engine. It is not the engine.
namespace UnityEngine
{
    public struct LayerMask
    {
        /// <summary>
        /// The project's own layers live in the engine's project settings, which this repository
        /// does not hold, so only the built-in layer "Default" is known; any other name is -1.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            return layerName == "Default" ? 0 : -1;
        }
    }
}
