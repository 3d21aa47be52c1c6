/*
 * Checks that rating and sharing throw NullReferenceException before Init, and afterwards print
 * calls on Unity's current activity.
 */
using System;
using System.IO;
using ObvaZo.Android;
using Xunit;

public class AndroidCommonsTests
{
    [Fact]
    public void CallsReachTheActivityOnlyAfterInit()
    {
        Assert.Throws<NullReferenceException>(() => AndroidCommons.RateApp());
        Assert.Throws<NullReferenceException>(() => AndroidCommons.Share("a", "b", "c"));

        var output = new StringWriter();
        // Redirects console output so the stub's printed calls can be compared.
        Console.SetOut(output);
        AndroidCommons.Init();
        AndroidCommons.RateApp();
        AndroidCommons.Share("Share via", "Subject", "Text");

        // The stub names each Java object by its class and field.
        string activity = "com.unity3d.player.UnityPlayer.currentActivity.";
        Assert.Equal(activity + "rateApp()" + Environment.NewLine
            + activity + "share(Share via, Subject, Text)" + Environment.NewLine, output.ToString());
    }
}
