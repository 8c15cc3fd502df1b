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
}
