using System.IO;
using Converter;
using Xunit;

public class ConverterTests
{
    [Fact]
    public void SelectFileWritesClassicGlyphCodes()
    {
        string file = Driver.NewDocument("আমি বাংলা\u09DF গান গাই");

        var messages = Driver.Click(new Form1(), "Select File", file);

        Assert.Equal(new[] { "Conversion Complete" }, messages);
        Assert.Equal(new[] { "Avwg evsjvq Mvb MvB" }, File.ReadAllLines(file + ".doc"));
    }

    [Fact]
    public void ClustersKeepEachConsonantAndLinesDoNotMix()
    {
        // A hasanta ending a line, then a three-consonant cluster whose third consonant has no
        // trailing form and a cluster ending in দ without a ligature, then a line ending in a
        // ligature. Each shorter line follows one that had glyphs past its end.
        string file = Driver.NewDocument("খকর\r\nক্\r\nতীক্ষ্ণ ল্দ\r\nক্ত");

        Driver.Click(new Form1(), "Select File", file);

        Assert.Equal(new[] { "LKi", "K&", "Zxÿ&Y j`", "³" }, File.ReadAllLines(file + ".doc"));
    }
}
