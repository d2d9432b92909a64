/*
 * Tests how PrototypeManager loads the configuration tables. A downloaded data folder takes the
 * place of the shipped one, and a bad table is logged and skipped without stopping the load. The
 * tests also check that rows parse their attributes and write them back. The tables are one shared
 * singleton, so a test that changes the data restores it before it ends.
 */
using System.IO;
using System.Xml;
using MelreBex.Common.Load;
using UnityEngine;
using Xunit;

public class PrototypeTests
{
    private static PrototypeManager Tables
    {
        get { return Singleton<PrototypeManager>.Instance; }
    }

    /// <summary>
    /// Used by other tests as well. It loads the tables only while the audio table is still empty,
    /// so later calls reuse what is already loaded.
    /// </summary>
    public static void LoadTables()
    {
        Frames.UseGame(EnumLanguageType.CN);
        if (Tables.GetTableCount<AudioPrototype>() == 0)
        {
            Tables.LoadConfigData();
        }
    }

    /// <summary>
    /// Copies the whole tree, files first, then each subfolder by recursion. Existing files are
    /// overwritten.
    /// </summary>
    private static void CopyFolder(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from))
        {
            File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
        }
        foreach (string dir in Directory.GetDirectories(from))
        {
            CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }

    [Fact]
    public void DownloadedTablesLoadAndBadOnesAreSkipped()
    {
        Frames.UseGame(EnumLanguageType.CN);
        // A downloaded copy of the data takes the shipped one's place; in it one table names no
        // row class, one is broken and Audio repeats an id.
        string download = WWWPathManager.DownLoadPath;
        CopyFolder(WWWPathManager.StreamPath, download);
        string config = Path.Combine(download, "pkg_config.slr");
        // Buff names a row class that does not exist, so the manager logs this table and skips it.
        File.WriteAllText(Path.Combine(config, "Buff.xml"), "<?xml version=\"1.0\"?>\n<Table type=\"NewTablePrototype\"><Row id=\"1\"/></Table>");
        // The row tag is cut off, so reading this table throws an XmlException, which is logged
        // and does not stop the other tables loading.
        File.WriteAllText(Path.Combine(config, "Loading.xml"), "<?xml version=\"1.0\"?>\n<Table type=\"AudioPrototype\"><Row id=\"1\"");
        string audio = File.ReadAllText(Path.Combine(config, "Audio.xml"));
        // Appends a second row with id 2002. Its audioName of ui_click2 shows which of the two
        // rows the loader keeps.
        File.WriteAllText(Path.Combine(config, "Audio.xml"), audio.Replace("</Table>", "<Row id=\"2002\" name=\"again\" audioName=\"ui_click2\" soundTrackMark=\"2\"/></Table>"));
        try
        {
            using (Frames frames = new Frames())
            {
                Tables.LoadConfigData();
                Assert.True(frames.Logged("name = Buff 此表可能为新加表"));
                Assert.True(frames.Logged("name = Loading System.Xml.XmlException"));
            }
            // The appended row replaced the first row with the same id.
            Assert.Equal("ui_click2", Tables.GetPrototype<AudioPrototype>(2002).AudioName);
            // The count and the list agree at 5, so the repeated id is counted the same way in
            // both.
            Assert.Equal(5, Tables.GetTableCount<AudioPrototype>());
            Assert.Equal(5, Tables.GetTableList<AudioPrototype>().Count);
            // The appended row's soundTrackMark of 2 gives EnumAudioType.UI.
            Assert.Equal(EnumAudioType.UI, Tables.GetPrototype<AudioPrototype>(2002).AudioType);
            Assert.Null(Tables.GetPrototype<AudioPrototype>(9999));
        }
        finally
        {
            // Emptying the download folder and reloading puts back the shipped tables for the
            // tests that run later. The next assertion checks that row 2002 is the original one
            // again.
            Directory.Delete(download, true);
            Directory.CreateDirectory(download);
            Tables.LoadConfigData();
        }
        Assert.Equal("ui_click", Tables.GetPrototype<AudioPrototype>(2002).AudioName);
    }

    [Fact]
    public void RowsParseTheirAttributes()
    {
        LoadTables();
        // The ids stay in the order they are written, not sorted.
        Assert.Equal(new[] { 14, 15, 12, 16 }, Tables.GetPrototype<ViewListPrototype>(3).Viewlist);
        MonsterAttributePrototype monster = Tables.GetPrototype<MonsterAttributePrototype>(1);
        Assert.Equal(1200L, monster.BaseProp[1]);
        Assert.Equal(3, monster.BaseProp.Count);
        // A row with no base properties gets an empty collection, not null.
        Assert.Empty(Tables.GetPrototype<MonsterAttributePrototype>(3).BaseProp);
        Assert.Equal(new[] { 3, 4 }, Tables.GetPrototype<CurrencyUIPrototype>((int)EnumUIType.ShopUI).showCurrencyIdList);
        DungeonEventPrototype dungeonEvent = Tables.GetPrototype<DungeonEventPrototype>(1);
        Assert.Equal(new[] { "1", "2" }, dungeonEvent.Func);
        AssetBundleBatch[] model = Tables.GetPrototype<ProfessionChoicePrototype>(1).GetModelPath();
        // The model path is three bundle batches: the body first, then the sword, then the shield.
        Assert.Equal(new[] { "role_jiandun_low", "weapon_sword_01", "weapon_shield_01" }, System.Array.ConvertAll(model, b => b.AssetName));
        Assert.Equal(ResourceAssetbundleDefine.PKG_ROLE_WEAPON, model[2].AssetBundleName);
        Assert.Equal(12, Tables.GetPrototype<PetBasisPrototype>(1).CombatLevel);
    }

    [Fact]
    public void SceneNpcRowWritesBackTheSameAttributes()
    {
        LoadTables();
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<SceneNpc id=\"7\" sceneId=\"1001\" npcId=\"1\" npcGroupId=\"2\" BirthPos=\"1,0,2\" toDirection=\"0,0,1\" patrolTypeId=\"2\" patrolId=\"1,0,2|3,0,4\" stayTime=\"5\"/>");
        SceneNPCPrototype npc = new SceneNPCPrototype();
        // LoadData parses the attributes, then CreateXmlNode builds a new node from the parsed
        // values.
        npc.LoadData(doc.DocumentElement);
        XmlNode written = npc.CreateXmlNode(doc);
        // Every attribute read in must come back out with exactly the same text, including the
        // patrol list with its "|" separator.
        foreach (XmlAttribute attribute in doc.DocumentElement.Attributes)
        {
            Assert.Equal(attribute.Value, written.Attributes[attribute.Name].Value);
        }
        // The BirthPos text "1,0,2" parses to the vector (1, 0, 2).
        Assert.Equal(new Vector3(1, 0, 2), npc.BirthPositon);
    }
}
