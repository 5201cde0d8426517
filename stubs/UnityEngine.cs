// A plain stand-in for the Unity engine: only what src/ calls.
namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new();
}

public class GameObject
{
    public Transform transform = new();
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;

    public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
    {
        this.position = position;
        this.rotation = rotation;
    }
}

public struct Vector2
{
    public float x, y;

    public static Vector2 operator -(Vector2 a, Vector2 b) => new() { x = a.x - b.x, y = a.y - b.y };

    public static Vector2 operator *(Vector2 a, float d) => new() { x = a.x * d, y = a.y * d };
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);

    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public struct Quaternion
{
    public static Quaternion identity;
    /// <summary>
    /// Returns the stored angles unchanged, so -3 stays -3; Unity derives them from the quaternion
    /// in the 0 to 360 range, giving 357.
    /// </summary>
    public Vector3 eulerAngles;
}

public static class Mathf
{
    public const float Deg2Rad = System.MathF.PI / 180;

    public static float Sin(float f) => System.MathF.Sin(f);

    public static float Cos(float f) => System.MathF.Cos(f);
}

public static class Debug
{
    public static void Log(string message) => System.Console.WriteLine(message);
}

public static class Input
{
    public static Touch[] touches = [];

    public static int touchCount => touches.Length;

    public static Touch GetTouch(int index) => touches[index];
}

public struct Touch
{
    public TouchPhase phase;
    public Vector2 position, deltaPosition;
}

public enum TouchPhase
{
    Began,
    Moved
}
