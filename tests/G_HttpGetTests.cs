/*
 * Pins G_HttpGet's query helpers on one two-entry dictionary: GetData's output with and without a
 * key prefix, the empty case, DataSwitch's key wrapping and DataUnion's merge.
 */
using System;
using System.Collections.Generic;
using G_Engine;
using Xunit;

public class G_HttpGetTests
{
    private static readonly Dictionary<string, string> m_Data = new Dictionary<string, string>
    {
        { "id", "5" },
        { "name", "tom" }
    };

    [Fact]
    public void GetData_BuildsQueryStringWithAndWithoutPrefix()
    {
        // With a prefix each key becomes prefix[key] and values stay as they are; the pairs are
        // joined by & after a leading ?.
        Assert.Equal("?user[id]=5&user[name]=tom", G_HttpGet.GetData("user", m_Data));
        Assert.Equal("?id=5&name=tom", G_HttpGet.GetData(m_Data));
    }

    [Fact]
    public void GetData_EmptyDictionaryGivesEmptyString()
    {
        // No entries gives the empty string, not a lone ?.
        Assert.Equal("", G_HttpGet.GetData("user", new Dictionary<string, string>()));
        Assert.Equal("", G_HttpGet.GetData(new Dictionary<string, string>()));
    }

    [Fact]
    public void DataSwitch_PrefixesEachKey()
    {
        Dictionary<string, string> result = G_HttpGet.DataSwitch("user", m_Data);

        Assert.Equal(new Dictionary<string, string> { { "user[id]", "5" }, { "user[name]", "tom" } }, result);
    }

    [Fact]
    public void DataUnion_MergesAndRejectsSharedKeys()
    {
        Dictionary<string, string> other = new Dictionary<string, string> { { "page", "2" } };

        Dictionary<string, string> result = G_HttpGet.DataUnion(m_Data, other);

        Assert.Equal(new Dictionary<string, string> { { "id", "5" }, { "name", "tom" }, { "page", "2" } }, result);
        // Passing m_Data twice repeats its keys, which must throw rather than let one value
        // overwrite the other.
        Assert.Throws<ArgumentException>(() => G_HttpGet.DataUnion(m_Data, other, m_Data));
    }
}
