/*
 * Checks the table loader. Tab-separated text, whose header row holds a type tag for each column,
 * is registered under a name with TDRoot.AddTable. Rows are then fetched by their first-column ID
 * through getTable and GetStruct. The tests cover list and map columns, blank cells, CRLF line
 * ends, the per-language string columns chosen by CommonUseConfig.m_Language, and the null results
 * for a missing ID or a missing table.
 */
using System.Collections.Generic;
using Tuner.Data;
using UnityEngine;
using Xunit;

public class ConfigTableTests
{
    [Fact]
    public void TableFilesLoadIntoTDRootAndRowsFillTheirClasses()
    {
        using (TempResources res = new TempResources())
        {
            // Row 7 fills every column. Row 8 leaves all but the two ints blank, and its blank
            // list cells must come back as empty, non-null lists and its blank string as
            // string.Empty.
            res.Write("tables/battle_building.bytes",
                "T_INT\tT_INT\tT_intArray\tT_floatArray\tT_stringArray\tT_STRING\tT_mapIntInt\n" +
                "7\t2\t1;-3\t0.5;2\ta;b\tgate\t1:2;3:4\n" +
                "8\t1\t\t\t\t\t\n");
            // Written with \r\n line ends, yet the last cell still reads as 1.25f, so the carriage
            // return does not reach the float cell.
            res.Write("tables/InfiniteIntegral.bytes", "T_INT\tT_FLOAT\r\n30\t1.25\r\n");
            // As GameMain.Start loads them: every file in tables/, by its name.
            foreach (Object asset in Resources.LoadAll("tables"))
            {
                TDRoot.AddTable(asset.name, ((TextAsset)asset).bytes);
            }

            TDStruct.battle_building b = TDRoot.getTable("battle_building").GetStruct<TDStruct.battle_building>(7);
            TDStruct.battle_building empty = TDRoot.getTable("battle_building").GetStruct<TDStruct.battle_building>(8);
            TDStruct.InfiniteIntegral integral = TDRoot.getTable("InfiniteIntegral").GetStruct<TDStruct.InfiniteIntegral>(30);

            Assert.Equal(new object[] { 7, 2, "gate" }, new object[] { b.ID, b.Type, b.note });
            Assert.Equal(new List<int> { 1, -3 }, b.param1);
            Assert.Equal(new List<float> { 0.5f, 2f }, b.param2);
            Assert.Equal(new List<string> { "a", "b" }, b.param3);
            Assert.Empty(empty.param1);
            Assert.Empty(empty.param3);
            Assert.Equal(string.Empty, empty.note);
            Assert.Equal(1.25f, integral.Ratio);
            // A second lookup returns the same instance, so rows are cached per loaded table and a
            // change made to a returned row is seen by every later caller.
            Assert.Same(b, TDRoot.getTable("battle_building").GetStruct<TDStruct.battle_building>(7));
        }
    }

    [Fact]
    public void OnlyTheLoadLanguageColumnIsReadAndUnlistedLanguagesFallBackToChinese()
    {
        // m_Language is global state, so it is restored in the finally block; otherwise later
        // tests would run in whatever language this test left behind.
        ELanguage saved = CommonUseConfig.m_Language;
        // The columns are an ID, an int, the cn, tw, jp and en texts, and then two more strings;
        // the first of those two is read as JUMP whatever the language.
        byte[] data = System.Text.Encoding.UTF8.GetBytes(
            "T_INT\tT_INT\tT_STRING\tT_STRING\tT_STRING\tT_STRING\tT_STRING\tT_STRING\n" +
            "1\t0\tcn\ttw\tjp\ten\tjump\tnote\n");
        try
        {
            CommonUseConfig.m_Language = ELanguage.enEn;
            TDRoot.AddTable("prompt", data);
            TDStruct.prompt en = TDRoot.getTable("prompt").GetStruct<TDStruct.prompt>(1);
            Assert.Equal("en", en.prompt_content);
            Assert.Equal("jump", en.JUMP);
            Assert.Equal(string.Empty, en.prompt_content_cn);
            // After the switch, prompt_content follows the current language and comes back empty,
            // because only the en text was stored when the table loaded.
            CommonUseConfig.m_Language = ELanguage.enZh_TW;
            Assert.Equal(string.Empty, en.prompt_content);

            CommonUseConfig.m_Language = ELanguage.enZh_cn;
            // Loading again under the same name replaces the table, so row 1 is rebuilt, this time
            // holding the cn column.
            TDRoot.AddTable("prompt", data);
            TDStruct.prompt cn = TDRoot.getTable("prompt").GetStruct<TDStruct.prompt>(1);
            Assert.Equal("cn", cn.prompt_content);
            Assert.Equal(string.Empty, cn.prompt_content_jp);
            // enNone has no column of its own and reads the Chinese text.
            CommonUseConfig.m_Language = ELanguage.enNone;
            Assert.Equal("cn", cn.prompt_content);
        }
        finally
        {
            CommonUseConfig.m_Language = saved;
        }
    }

    [Fact]
    public void MissingIdAndMissingTableGiveNull()
    {
        TDRoot.AddTable("InfiniteIntegral", System.Text.Encoding.UTF8.GetBytes("T_INT\tT_FLOAT\n30\t1\n"));

        // ID 31 is not in the table, so GetStruct returns null instead of throwing.
        Assert.Null(TDRoot.getTable("InfiniteIntegral").GetStruct<TDStruct.InfiniteIntegral>(31));
        Assert.Null(TDRoot.getTable("NoSuchTable"));
    }
}
