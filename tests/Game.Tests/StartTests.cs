using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void PlayerRunsGameForTheFramesAsked()
    {
        using (Frames frames = new Frames())
        {
            Assert.Equal(0, Player.Main(new[] { "--frames", "5" }));
            Assert.True(frames.Logged("[Info] Game start, language CN"));
            Assert.True(frames.Logged("Game quit after"));
        }
        string log = File.ReadAllText(Path.Combine(Application.persistentDataPath, "SRLog.txt"));
        Assert.Contains("Game start", log);
    }
}
