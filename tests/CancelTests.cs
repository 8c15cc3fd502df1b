using System.IO;
using System.Windows.Forms;
using Xunit;

public class CancelTests
{
    [Fact]
    public void CancelInTheFileDialogConvertsNothing()
    {
        var windows = new (Form, string)[]
        {
            (new ClassicToEkattorConverter.Classic2Ekattor(), "Classic To Ekattor"),
            (new ClassicToEkattorConverter.Classic2Ekattor(), "Ekattor To Classic"),
            (new ClassicToUnicodeConverter.Form1(), "Classic To Unicode"),
            (new Converter.Form1(), "Select File"),
        };
        string[] before = Directory.GetFiles(Directory.GetCurrentDirectory());

        foreach (var (form, button) in windows)
        {
            Assert.Empty(Driver.Click(form, button, null));
        }

        Assert.Equal(before, Directory.GetFiles(Directory.GetCurrentDirectory()));
    }
}
