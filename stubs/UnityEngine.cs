// A stand-in for the Unity engine.
namespace UnityEngine;

using static System.MathF;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => new();
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
}

// Runs along +z.
public record struct Ray(Vector3 origin);

public struct RaycastHit;

public enum RuntimePlatform { LinuxPlayer, IPhonePlayer }

public enum TouchPhase { Began }

public record struct Touch(Vector3 position, TouchPhase phase);

public static class Application
{
    public static RuntimePlatform platform;
}

public static class Input
{
    public static Vector3 mousePosition;
    public static bool leftButtonDown;
    public static Touch[] touches = [];
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int index) => touches[index];
    /// <summary>
    /// Unlike Unity, true every frame the flag is set, not only the press frame.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Unlike Unity, screen x and y pass through unprojected.
    /// </summary>
    public Ray ScreenPointToRay(Vector3 position) => new(position with { z = 0 });
}

public class Transform
{
    public Vector3 position;
    float turn;
    /// <summary>
    /// Only the y angle is used, unlike Unity.
    /// </summary>
    public void Rotate(Vector3 degrees) => turn += degrees.y * PI / 180;
    public void Translate(Vector3 v) =>
        position = new(position.x + v.x * Cos(turn) + v.z * Sin(turn), position.y + v.y, position.z + v.z * Cos(turn) - v.x * Sin(turn));
}

// A sphere of radius 0.5.
public record Collider(Transform transform)
{
    public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
    {
        Vector3 p = transform.position, o = ray.origin;
        float x = p.x - o.x, y = p.y - o.y, z = p.z - o.z;
        hit = new();
        return z > 0 && z <= maxDistance && x * x + y * y <= 0.25f;
    }
}

public class MonoBehaviour
{
    public Transform transform = new();
    public Collider collider => new(transform);
}
