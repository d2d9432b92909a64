using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using Xunit;

public class AudioTests
{
    /// <summary>
    /// The shipped tables, the scene's camera, and an AudioManager started afresh, with nothing
    /// playing.
    /// </summary>
    private static AudioManager NewAudioManager()
    {
        PrototypeTests.LoadTables();
        if (TPCamera.instance == null)
        {
            new GameObject("Main Camera").AddComponent<TPCamera>();
        }
        AudioManager.Instance.On_Destroy();
        Frames.Until(() => Playing().Count == 0);
        return AudioManager.Instance;
    }

    /// <summary>
    /// The clips of the sources playing now, each with whether it is muted and its volume.
    /// </summary>
    private static List<string> Playing()
    {
        List<string> playing = new List<string>();
        foreach (AudioSource source in TPCamera.instance.GetComponentsInChildren<AudioSource>(true))
        {
            if (source.isPlaying)
            {
                playing.Add(source.clip.name + (source.mute ? " muted" : "") + " " + source.volume.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture));
            }
        }
        playing.Sort();
        return playing;
    }

    /// <summary>
    /// A second background music, the login one, whose clip ships in the music bundle; the
    /// shipped Audio table has one background row.
    /// </summary>
    private static AudioPrototype LoginMusic()
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<Row id=\"1002\" name=\"登录背景音乐\" audioName=\"bgm_login\" soundTrackMark=\"1\" soundVolume=\"1\" is3dSound=\"0\" loop=\"1\"/>");
        AudioPrototype row = new AudioPrototype();
        row.LoadData(doc.DocumentElement);
        return row;
    }

    [Fact]
    public void OneBackgroundMusicAndCappedSkillSounds()
    {
        AudioManager audio = NewAudioManager();
        Dictionary<int, BasePrototype> table = Singleton<PrototypeManager>.Instance.dicAllTableData[typeof(AudioPrototype)];
        table[1002] = LoginMusic();
        long music = -1;
        try
        {
            using (Frames frames = new Frames())
            {
                Assert.Equal(-1, audio.PlayAudio(0));
                Assert.Empty(frames.Log);
                Assert.Equal(-1, audio.PlayAudio(9999));
                Assert.True(frames.Logged("AudioPrototype id:9999 don't exist!!!"));
                Assert.Empty(Playing());

                // Background music loops; asking for the one playing leaves it going.
                music = audio.PlayAudio(1001);
                Assert.True(music > 0);
                Assert.True(audio.GetSoundInfo(music).IsEqual(1001));
                Assert.Equal(-1, audio.PlayAudio(1001));
                for (int i = 0; i < 60; i++)
                {
                    Frames.Step();
                }
                Assert.Equal(new[] { "bgm_maincity 0.8" }, Playing());

                // Another background music takes its place.
                long login = audio.PlayAudio(1002);
                Assert.True(login > 0);
                Assert.Equal(new[] { "bgm_login 1" }, Playing());
                Assert.False(audio.GetSoundInfo(login).IsEqual(1001));

                // Ten skill sounds at once; the eleventh only when it must play.
                List<long> skills = new List<long>();
                for (int i = 0; i < AudioManager.skillEffectMaxCount; i++)
                {
                    skills.Add(audio.PlayAudio(4400 + i % 2));
                }
                Assert.DoesNotContain(-1L, skills);
                Assert.Equal(-1, audio.PlayAudio(4400));
                Assert.True(audio.PlayAudio(4401, null, true) > 0);
                Assert.Equal(12, Playing().Count);

                // A skill sound that ended leaves room for another; the music goes on.
                Frames.Until(() => Playing().Count == 1);
                Assert.Equal(new[] { "bgm_login 1" }, Playing());
                Assert.Null(audio.GetSoundInfo(skills[0]));
                Assert.True(audio.PlayAudio(4400) > 0);

                // Scene sounds loop until stopped; StopAudio ends the music too.
                long waterfall = audio.PlayAudio(3001);
                audio.StopAudio(login);
                Assert.Null(audio.GetSoundInfo(login));
                Frames.Until(() => Playing().Count == 1);
                Assert.Equal(new[] { "scene_waterfall 0.6" }, Playing());
                audio.StopAudio(waterfall);
                Assert.Empty(Playing());

                // The stopped music can be started again.
                Assert.True(audio.PlayAudio(1001) > 0);
                Assert.Equal(new[] { "bgm_maincity 0.8" }, Playing());
            }
        }
        finally
        {
            // The manager's end leaves the music to its caller.
            audio.StopAudio(music);
            audio.On_Destroy();
            table.Remove(1002);
        }
    }

    [Fact]
    public void MuteAndVolumeSettingsApply()
    {
        AudioManager audio = NewAudioManager();
        long music = -1;
        try
        {
            music = audio.PlayAudio(1001);
            long waterfall = audio.PlayAudio(3001);
            Assert.Equal(new[] { "bgm_maincity 0.8", "scene_waterfall 0.6" }, Playing());

            // Each switch mutes its own kind, what plays now and what starts later.
            audio.IsMuteBackground = true;
            Assert.Equal(new[] { "bgm_maincity muted 0.8", "scene_waterfall 0.6" }, Playing());
            audio.IsMuteAudioEffect = true;
            audio.PlayAudio(4400);
            Assert.Equal(new[] { "bgm_maincity muted 0.8", "scene_waterfall muted 0.6", "skill_death_male muted 1" }, Playing());
            audio.IsMuteBackground = false;
            audio.IsMuteAudioEffect = false;
            Assert.Equal(new[] { "bgm_maincity 0.8", "scene_waterfall 0.6", "skill_death_male 1" }, Playing());

            // A ratio scales the row's volume; a track volume is given times the ratio.
            audio.BackgroundVolumeRatio = 0.5f;
            audio.AudioEffectVolumeRatio = 0.5f;
            Assert.Equal(new[] { "bgm_maincity 0.4", "scene_waterfall 0.3", "skill_death_male 0.5" }, Playing());
            audio.ChangVolumeByType(EnumAudioType.Background, 0.8f);
            audio.ChangVolumeByType(EnumAudioType.SceneEffect, 0.2f);
            Assert.Equal(new[] { "bgm_maincity 0.4", "scene_waterfall 0.1", "skill_death_male 0.5" }, Playing());

            // Clear ends the scene and skill sounds, not the music.
            audio.Clear();
            Assert.Equal(new[] { "bgm_maincity 0.4" }, Playing());
            Assert.True(audio.GetSoundInfo(music).IsEqual(1001));
            Assert.Null(audio.GetSoundInfo(waterfall));
        }
        finally
        {
            audio.StopAudio(music);
            audio.On_Destroy();
        }
    }
}
