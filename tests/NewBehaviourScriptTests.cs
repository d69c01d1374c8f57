/*
 * Drives NewBehaviourScript through Player. One test checks that the arrow keys turn and walk the
 * camera, and the other checks the scene that Start lays out. Each test calls Load first, which
 * clears the shared static scene.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class NewBehaviourScriptTests
{
    [Fact]
    public void ArrowKeysTurnAndWalkTheCamera()
    {
        Player.Load();
        // A single Left frame turns the yaw by -3.75 degrees.
        Assert.Equal(-3.75f, Player.Frame("Left").rotation.eulerAngles.y);
        var walked = Player.Frame("Up").position;
        // Up then steps 0.05625 along the turned heading, so x is -0.05625·sin(3.75°) and z is
        // 0.05625·cos(3.75°), compared to 6 decimal places.
        Assert.Equal(-0.05625 * Math.Sin(3.75 * Math.PI / 180), walked.x, 6);
        Assert.Equal(0.05625 * Math.Cos(3.75 * Math.PI / 180), walked.z, 6);
        // Up and Down held together cancel, so the position stays where the previous frame left
        // it.
        Assert.Equal(walked, Player.Frame("Up Down").position);
        // Right undoes the earlier turn and brings the yaw back to 0.
        Assert.Equal(0f, Player.Frame("Right").rotation.eulerAngles.y);
    }

    [Fact]
    public void StartLaysOutTheScene()
    {
        Player.Load();
        Texture Art(GameObject o) => o.GetComponent<Renderer>().material.mainTexture;
        var cubes = GameObject.scene.FindAll(o => o.name == "testName");
        // The nine "testName" cubes form a 3×3 grid at height 3, in scene order with x changing
        // fastest.
        Assert.Equal(from y in new[] { 0, 1, 2 } from x in new[] { 0, 1, 2 } select new Vector3(x, 3, y), cubes.Select(o => o.transform.position));
        var pattern = Assert.IsType<Texture2D>(Art(cubes[0]));
        // In the first cube's texture, pixel (1,0) is red while (0,0) and (1,1) are white.
        Assert.Equal(new[] { Color.red, Color.white, Color.white }, new[] { pattern.GetPixel(1, 0), pattern.GetPixel(0, 0), pattern.GetPixel(1, 1) });
        var image1 = GameObject.Find("Main Camera").GetComponent<NewBehaviourScript>().image1;
        Assert.All(cubes.Skip(1).Append(GameObject.Find("aaa")), o => Assert.Same(image1, Art(o)));
        Assert.Equal(new Vector3[] { new(-1, 2, -1), new(2, 0, 0), new(2, 0, 2) }, new[] { "aaa", "Cube(Clone)", "Quad(Clone)" }.Select(n => GameObject.Find(n).transform.position));
        var houses = GameObject.scene.FindAll(o => o.name == "House(Clone)");
        Assert.Equal(1225, houses.Count);
        // 1225 is 35 × 35, and the last house sits at 34 × 1.1 on both x and z.
        Assert.Equal(new Vector3(34 * 1.1f, 0, 34 * 1.1f), houses[^1].transform.position);
        Assert.Equal(16, Application.targetFrameRate);
    }
}
