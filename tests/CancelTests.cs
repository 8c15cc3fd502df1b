/*
 * Checks that no conversion button writes an output file when the file dialog is cancelled or the
 * chosen document cannot be opened, and that the failure is reported in one message naming the
 * file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class CancelTests
{
    /// <summary>Each conversion button with a new window of its program.</summary>
    static (Form, string)[] Conversions()
    {
        return new (Form, string)[]
        {
            (new ClassicToEkattorConverter.Classic2Ekattor(), "Classic To Ekattor"),
            (new ClassicToEkattorConverter.Classic2Ekattor(), "Ekattor To Classic"),
            (new ClassicToUnicodeConverter.Form1(), "Classic To Unicode"),
            (new Converter.Form1(), "Select File"),
        };
    }

    [Fact]
    public void CancelInTheFileDialogConvertsNothing()
    {
        string[] before = Directory.GetFiles(Directory.GetCurrentDirectory());

        foreach (var (form, button) in Conversions())
        {
            Assert.Empty(Driver.Click(form, button, null));
        }

        Assert.Equal(before, Directory.GetFiles(Directory.GetCurrentDirectory()));
    }

    [Fact]
    public void WordFailureIsShownAndConvertsNothing()
    {
        foreach (var (form, button) in Conversions())
        {
            // A new folder for each conversion lets the final check see exactly the files this run
            // left.
            string file = Driver.NewDocument("abc");
            // Word cannot open a document that another program holds locked.
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.Single(Driver.Click(form, button, file), m => m.Contains(file));
            }
            // Only the input remains, so the failed conversion wrote no output beside it.
            Assert.Equal(new[] { file }, Directory.GetFiles(Path.GetDirectoryName(file)));
        }
    }
}
