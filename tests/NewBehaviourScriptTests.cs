using System;
using UnityEngine;
using Xunit;

public class NewBehaviourScriptTests
{
    [Fact]
    public void ArrowKeysTurnAndWalkTheCamera()
    {
        Player.Load();
        Assert.Equal(-3.75f, Player.Frame("Left").rotation.eulerAngles.y);
        var walked = Player.Frame("Up").position;
        Assert.Equal(-0.05625 * Math.Sin(3.75 * Math.PI / 180), walked.x, 6);
        Assert.Equal(0.05625 * Math.Cos(3.75 * Math.PI / 180), walked.z, 6);
        Assert.Equal(walked, Player.Frame("Up Down").position);
        Assert.Equal(0f, Player.Frame("Right").rotation.eulerAngles.y);
    }
}
