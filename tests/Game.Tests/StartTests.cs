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
        // The quit destroyed every object, the drops' flight objects and their parent among them;
        // the manager that pools them goes with them, as it would with the process.
        Singleton<DropItemManager>.Instance.On_Destroy();
        string log = File.ReadAllText(Path.Combine(Application.persistentDataPath, "SRLog.txt"));
        Assert.Contains("Game start", log);
    }
}
