/*
 * Runs PlantRotate through Engine: StartAt sets the camera's place and calls Start, and each Frame
 * sets one frame's touches and calls Update, so a drag takes two frames, Began then Moved with the
 * difference as delta.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlantRotateTests
{
    static PlantRotate StartAt(float x, float y, float z)
    {
        PlantRotate camera = new() { flower = new GameObject() };
        camera.transform.position = new Vector3(x, y, z);
        Engine.Send(camera, "Start");
        return camera;
    }

    static void Frame(PlantRotate camera, string touches)
    {
        Engine.SetTouches(touches);
        Engine.Send(camera, "Update");
    }

    [Fact]
    public void StartMeasuresAndRaisesCameraTwentyFiveDegrees()
    {
        StringWriter log = new();
        Console.SetOut(log);
        PlantRotate camera = StartAt(0, 6, -8);
        Assert.StartsWith("c : 10", log.ToString());
        // The expected place keeps distance 10 from the origin at 25 degrees up: 10·sin25° ≈ 4.23
        // and −10·cos25° ≈ −9.06.
        Assert.Equal(4.23, camera.transform.position.y, 2);
        Assert.Equal(-9.06, camera.transform.position.z, 2);
        Assert.Equal(25, camera.transform.rotation.eulerAngles.x);
    }

    [Fact]
    public void OneFingerDragTurnsCameraAndTwoFingersDoNothing()
    {
        PlantRotate camera = StartAt(0, 0, -10);
        Frame(camera, "100 100");
        Frame(camera, "110 100");
        Assert.Equal(-3, camera.transform.rotation.eulerAngles.y, 3);
        // A 10-pixel drag gives −3 degrees, and 9.06·sin3° ≈ 0.47.
        Assert.Equal(0.47, camera.transform.position.x, 2);
        Vector3 turned = camera.transform.position;
        Frame(camera, "100 100 200 200");
        Frame(camera, "130 100 230 220");
        Assert.Equal(turned, camera.transform.position);
    }
}
