/*
 * Checks G_Tools' Base64 helpers: round trips of non-ASCII and double-encoded text against fixed
 * literals, and a FormatException on malformed input.
 */
using System;
using G_Engine;
using Xunit;

public class G_ToolsTests
{
    [Fact]
    public void Base64_RoundTripsNonAsciiText()
    {
        string encoded = G_Tools.Base64Encode("关卡 é");

        // The fixed literal pins the exact bytes the text is encoded to, not only that decoding
        // undoes encoding.
        Assert.Equal("5YWz5Y2hIMOp", encoded);
        Assert.Equal("关卡 é", G_Tools.Base64Decode(encoded));
    }

    [Fact]
    public void Base64Double_EncodesTwiceAndDecodesBack()
    {
        Assert.Equal("YUdrPQ==", G_Tools.Base64EncodeDouble("hi"));
        Assert.Equal("hi", G_Tools.Base64DecodeDouble("YUdrPQ=="));
    }

    [Fact]
    public void Base64Decode_RejectsTextThatIsNotBase64()
    {
        Assert.Throws<FormatException>(() => G_Tools.Base64Decode("not base64!"));
    }
}
