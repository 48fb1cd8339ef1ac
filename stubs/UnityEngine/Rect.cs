// A plain stand-in for the Unity engine's Rect, so the project's code builds and runs outside
// the engine. It is not the engine.
namespace UnityEngine
{
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }
}
