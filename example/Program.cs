using System;
using System.Reflection;
using UnityEngine;

// Plays Unity's part: Start once, then Update once an input line, whose "x y" pairs are the touches.
PlantRotate camera = new() { flower = new GameObject() };
camera.transform.position = new Vector3(float.Parse(args[0]), float.Parse(args[1]), float.Parse(args[2]));
Engine.Send(camera, "Start");
while (Console.ReadLine() is string line)
{
    Engine.SetTouches(line);
    Engine.Send(camera, "Update");
}

public static class Engine
{
    // Calls Start or Update as Unity does, then prints the camera's place and angles.
    public static void Send(PlantRotate camera, string message)
    {
        typeof(PlantRotate).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(camera, null);
        Vector3 p = camera.transform.position, e = camera.transform.rotation.eulerAngles;
        Console.WriteLine($"({p.x:F2}, {p.y:F2}, {p.z:F2}) ({e.x}, {e.y:0.##;-0.##;0}, {e.z})");
    }

    // A touch the frame before had is Moved; a new one stays Began.
    public static void SetTouches(string pairs)
    {
        string[] xy = pairs.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Touch[] touches = new Touch[xy.Length / 2];
        for (int i = 0; i < touches.Length; i++)
        {
            touches[i].position = new() { x = float.Parse(xy[2 * i]), y = float.Parse(xy[2 * i + 1]) };
            if (i < Input.touches.Length)
            {
                touches[i].phase = TouchPhase.Moved;
                touches[i].deltaPosition = touches[i].position - Input.touches[i].position;
            }
        }
        Input.touches = touches;
    }
}
