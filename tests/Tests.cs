/*
 * Redirects console output to check that SoundInit plays only while AppController.SoundChk is true
 * and only once across repeated Awake calls, and that Audio destroys GamePlayM.
 */
#:package xunit.v3@3.2.2
#:project ../src/Game.csproj
using UnityEngine;
using Xunit;

public class MusicTests
{
    StringWriter output = new();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test redirects Console to its own fresh
    /// writer.
    /// </summary>
    public MusicTests() => Console.SetOut(output);

    [Fact]
    public void SoundInitStartsMusicOnce()
    {
        var sound = (SoundInit)new GameObject("music").AddComponent(typeof(SoundInit));
        sound.SoundClip = new AudioClip { name = "track" };
        AppController.SoundChk = false;
        sound.Awake();
        Assert.Empty(output.ToString());
        AppController.SoundChk = true;
        sound.Awake();
        sound.Awake();
        Assert.Equal("play track loop=True volume=0.4", output.ToString().Trim());
    }

    [Fact]
    public void AudioStopsMusic()
    {
        SoundInit.AudioBegin = true;
        // With no GamePlayM object alive yet, the test expects Audio to leave AudioBegin true.
        new Audio().Awake();
        Assert.True(SoundInit.AudioBegin);
        new GameObject("GamePlayM");
        new Audio().Awake();
        Assert.False(SoundInit.AudioBegin);
        Assert.Equal("GamePlayM destroyed", output.ToString().Trim());
    }
}
