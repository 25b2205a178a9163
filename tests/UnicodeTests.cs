using System.Collections.Generic;
using UnicodeNs;
using Xunit;

public class UnicodeTests
{
    [Fact]
    public void NameOfGivesTheConstantsName()
    {
        Assert.Equal("AMPERSAND", Unicode.NameOf(Unicode.A.AMPERSAND));
        Assert.Equal("GEAR", Unicode.NameOf(Unicode.G.GEAR));
        // A char under two names is named by the one that sorts first.
        Assert.Equal("GREEK_ANO_TELEIA", Unicode.NameOf('\u00B7'));
        Assert.Throws<KeyNotFoundException>(() => Unicode.NameOf('\uE000'));
    }
}
