/*
 * Checks the shared bundle manager against the version file. Loading a bundle pulls in its
 * dependencies and adds a reference to each, and unloading releases them. Async and batch loads
 * answer on later frames, a listed bundle with no file gives nothing, and a localised bundle is
 * tried before the base one. The manager and version list are shared between tests, so counts are
 * compared with what was held before a test, and anything a test adds is put back. The last two
 * tests check the path registry and the version lookups.
 */
using System.Collections.Generic;
using MelreBex.Common.Load;
using MelreBex.Common.Utility;
using UnityEngine;
using Xunit;

public class ResourceTests
{
    private static AssetBundleManager Bundles
    {
        get { return MonoBehaviourSingleton<AssetBundleManager>.Instance; }
    }

    [Fact]
    public void BundleLoadsWithDependenciesAndCountsReferences()
    {
        Frames.UseGame(EnumLanguageType.CN);
        // Other screens may hold the shared atlas already; counts are taken against that.
        LoadedAssetBundle atlas = Bundles.GetLoadedAssetBundle("pkg_atlas_common.slr");
        // A shared bundle that is not loaded has no entry, so it counts as held zero times. With
        // held = 1, the expected count is 3 after both loads and 2 after the panel is unloaded,
        // and the atlas stays loaded at the end.
        int held = atlas == null ? 0 : atlas.ReferenceCount;
        // Unloading the panel is expected to leave the font loaded only if it was already loaded
        // here.
        bool fontHeld = Bundles.IsContainsAssetBundle("pkg_font.slr");
        Bundles.LoadAssetBundle("pkg_ui_panel.slr");
        Bundles.LoadAssetBundle("pkg_ui_control.slr");
        Assert.True(Bundles.IsContainsAssetBundle("pkg_font.slr"));
        // The panel and the control each depend on the atlas, so each load adds one reference.
        Assert.Equal(held + 2, Bundles.GetLoadedAssetBundle("pkg_atlas_common.slr").ReferenceCount);
        Assert.IsType<GameObject>(Bundles.LoadUI("HelpNoteUI"));
        Assert.NotNull(((GameObject)Bundles.LoadUIControl("ItemNormal")).transform.Find("Icon"));

        Bundles.UnloadAssetBundle("pkg_ui_panel.slr");
        Assert.False(Bundles.IsContainsAssetBundle("pkg_ui_panel.slr"));
        Assert.Equal(fontHeld, Bundles.IsContainsAssetBundle("pkg_font.slr"));
        Assert.Equal(held + 1, Bundles.GetLoadedAssetBundle("pkg_atlas_common.slr").ReferenceCount);
        Bundles.UnloadAssetBundle("pkg_ui_control.slr");
        // With held = 0 the control's reference was the last one, so the atlas unloads; otherwise
        // the earlier holders keep it.
        Assert.Equal(held > 0, Bundles.IsContainsAssetBundle("pkg_atlas_common.slr"));
    }

    [Fact]
    public void ABundleStillADependencyKeepsItsOwnUntilItIsUnloaded()
    {
        Frames.UseGame(EnumLanguageType.CN);
        // The atlas loaded by name holds the shader; the controls then hold the atlas.
        Bundles.LoadAssetBundle("pkg_atlas_common.slr");
        int held = Bundles.GetLoadedAssetBundle("pkg_atlas_common.slr").ReferenceCount;
        Bundles.LoadAssetBundle("pkg_ui_control.slr");
        int shader = Bundles.GetLoadedAssetBundle("pkg_shader.slr").ReferenceCount;
        // Loading the control added one to the atlas and this removes one, so the atlas stays at
        // held and, still loaded, keeps its reference on the shader.
        Bundles.UnloadAssetBundle("pkg_atlas_common.slr");
        Assert.Equal(held, Bundles.GetLoadedAssetBundle("pkg_atlas_common.slr").ReferenceCount);
        Assert.Equal(shader, Bundles.GetLoadedAssetBundle("pkg_shader.slr").ReferenceCount);

        Bundles.UnloadAssetBundle("pkg_ui_control.slr");
        // This leaves held - 1 on the atlas. With held = 1 that is zero, so the atlas unloads and
        // the shader loses the atlas's reference, or goes entirely if that was its last.
        Assert.Equal(held > 1, Bundles.IsContainsAssetBundle("pkg_atlas_common.slr"));
        LoadedAssetBundle left = Bundles.GetLoadedAssetBundle("pkg_shader.slr");
        Assert.Equal(held > 1 ? shader : shader - 1, left == null ? 0 : left.ReferenceCount);
        // The test took one atlas reference by name and released two, so this load restores the
        // count for later tests.
        Bundles.LoadAssetBundle("pkg_atlas_common.slr");
    }

    [Fact]
    public void AsyncLoadsCallBackOnLaterFramesInRequestOrder()
    {
        Frames.UseGame(EnumLanguageType.CN);
        Object single = null;
        Bundles.LoadAssetAsync("pkg_atlas_team.slr", "Atlas/atlas_team.png", asset => single = asset);
        Object[] batch = null;
        Bundles.LoadAssetBatchAsync(new[]
        {
            new AssetBundleBatch { AssetBundleName = "pkg_audio_ui.slr", AssetName = "ui_click" },
            new AssetBundleBatch { AssetBundleName = "pkg_ui_texture.slr", AssetName = "icon_gold" },
            new AssetBundleBatch { AssetBundleName = "pkg_audio_bgm.slr", AssetName = "bgm_login" },
        }, assets => batch = assets);
        // Nothing is delivered inside the calls; Frames.Until steps frames until both callbacks
        // have run.
        Assert.Null(single);
        Frames.Until(() => single != null && batch != null);
        Assert.Equal("atlas_team", single.name);
        // The batch arrives as one array in request order, even though the assets come from three
        // bundles.
        Assert.Equal(new[] { "ui_click", "icon_gold", "bgm_login" }, System.Array.ConvertAll(batch, a => a.name));
        Assert.IsType<AudioClip>(batch[0]);
    }

    [Fact]
    public void AMissingBundleGivesNothingAndHoldsUpNoLaterLoad()
    {
        Frames.UseGame(EnumLanguageType.CN);
        // Listed in the version file, but its file is not there (as after a failed download).
        List<VersionItem> listed = MonoBehaviourSingleton<ResourcesManager>.Instance.CurrentVersionInfo.ItemList;
        // The entry names a bundle with no dependencies and no file. The list belongs to the
        // shared version info, so the entry is removed at the end.
        listed.Add(new VersionItem { Name = "pkg_missing.slr", Dep = new string[0] });
        Assert.Null(Bundles.LoadAsset<Object>("pkg_missing.slr", "none"));
        bool missingCalled = false;
        Bundles.LoadAssetAsync("pkg_missing.slr", "none", asset => missingCalled = true);
        Object[] batch = null;
        Bundles.LoadAssetBatchAsync(new[]
        {
            new AssetBundleBatch { AssetBundleName = "pkg_missing.slr", AssetName = "none" },
            new AssetBundleBatch { AssetBundleName = "pkg_audio_ui.slr", AssetName = "ui_click" },
        }, assets => batch = assets);
        Frames.Until(() => batch != null);
        // The missing entry is dropped rather than given as null, and the lone async request for
        // it never calls back.
        Assert.Equal("ui_click", Assert.Single(batch).name);
        Assert.False(missingCalled);
        listed.RemoveAt(listed.Count - 1);
    }

    [Fact]
    public void LocalisedNamesAndTexturesComeFirst()
    {
        Frames.UseGame(EnumLanguageType.HK);
        try
        {
            Assert.Equal("pkg_config_hk.slr", LocalizationConfig.GetConfigPath("pkg_config.slr"));
            Assert.False(LocalizationConfig.IsNotShowChatVoice());
            Bundles.LoadAtlas();
            Texture hk = Bundles.LoadUITexture("UI/login_bg.png");
            // A texture in the localised bundle is taken from there; icon_gold, which that bundle
            // lacks, comes from the base bundle.
            Assert.Same(Bundles.GetLoadedAssetBundle("pkg_ui_texture_hk.slr").AB.LoadAsset("login_bg"), hk);
            Assert.Same(Bundles.GetLoadedAssetBundle("pkg_ui_texture.slr").AB.LoadAsset("icon_gold"), Bundles.LoadUITexture("icon_gold"));
            Frames.UseGame(EnumLanguageType.EN);
            Assert.True(LocalizationConfig.IsNotShowChatVoice());
            Assert.Equal("pkg_config_en.slr", LocalizationConfig.GetConfigPath("pkg_config.slr"));
        }
        finally
        {
            // Restores the shared language even when an assertion fails, so HK does not leak into
            // later tests.
            Frames.UseGame(EnumLanguageType.CN);
        }
    }

    [Fact]
    public void PathRegistryAnswersRegisteredPathsOnly()
    {
        WWWPathManager paths = Singleton<WWWPathManager>.Instance;
        paths.RigisterLoadPath("a.slr", "bundles/a.slr", WWWPathManager.EAssetPathType.StreamAssets);
        // A registered path resolves to the prefix of its location type, and changing the location
        // changes only the prefix.
        Assert.Equal(WWWPathManager.StreamPath + "bundles/a.slr", paths.GetWWWLoadPath("bundles/a.slr"));
        paths.SetFileLocalcation("bundles/a.slr", WWWPathManager.EAssetPathType.DownLoad);
        Assert.Equal(WWWPathManager.DownLoadPath + "bundles/a.slr", paths.GetWWWLoadPath("bundles/a.slr"));
        using (Frames frames = new Frames())
        {
            // An unregistered path gives null and writes its name to the log.
            Assert.Null(paths.GetWWWLoadPath("nowhere.slr"));
            Assert.True(frames.Logged("nowhere.slr"));
        }
    }

    [Fact]
    public void VersionFileAnswersHashesDependenciesAndSizes()
    {
        VersionInfo version = MonoBehaviourSingleton<ResourcesManager>.Instance.CurrentVersionInfo;
        Assert.Equal(32, version.GetHash("pkg_ui_panel.slr").Length);
        Assert.Equal(new[] { "pkg_atlas_common.slr", "pkg_font.slr" }, version.GetDepend("pkg_ui_panel.slr"));
        // An unlisted bundle gives null rather than an empty array.
        Assert.Null(version.GetDepend("pkg_nothing.slr"));
        Assert.Equal("0.10MB", version.GetUpdateSizeStr(new List<string> { "pkg_font.slr", "pkg_nothing.slr" }));

        SwitchInfo switches = new SwitchInfo();
        switches.Add(20, EnumPlatFormType.Android, "v20");
        switches.Add(10, EnumPlatFormType.Android, "v10");
        switches.Add(20, EnumPlatFormType.IOS, "ignored");
        // Entries are added out of order and sorted first. Version 5 gives v10 and 15 gives v20
        // even when asked for iOS, so the iOS entry's text never comes back; 25, above every
        // entry, gives an empty string.
        switches.Sort();
        Assert.Equal("v10", switches.GetDirName(5, EnumPlatFormType.Android));
        Assert.Equal("v20", switches.GetDirName(15, EnumPlatFormType.IOS));
        Assert.Equal(string.Empty, switches.GetDirName(25, EnumPlatFormType.Android));
    }
}
