// Stand-in for the engine's types that the plugin and the game use.
namespace UnityEngine
{
    /// <summary>
    /// Transform.forward here is a stored field; Unity derives it from rotation.
    /// </summary>
    public struct Vector3(float x, float y, float z)
    {
        public float x = x, y = y, z = z;

        public static Vector3 up => new(0f, 1f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 forward;
    }

    public class GameObject
    {
        public Transform transform = new();
    }

    public class MonoBehaviour
    {
        public Transform transform = new();
    }
}
