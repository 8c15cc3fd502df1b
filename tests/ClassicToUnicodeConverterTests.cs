using System.IO;
using System.Linq;
using ClassicToUnicodeConverter;
using Xunit;

public class ClassicToUnicodeConverterTests
{
    [Fact]
    public void ClassicToUnicodeWritesUnicodeParagraphs()
    {
        string file = Driver.NewDocument("Avwg evsjvq Mvb MvB\r\nwKš‘ Zzwg ‡Kv_vq?");

        var messages = Driver.Click(new Form1(), "Classic To Unicode", file);

        Assert.Equal(new[] { "Conversion Complete" }, messages);
        // The o-kar comes out as its two parts, ে and া, which is the same text as ো.
        Assert.Equal(new[] { "আমি বাংলায় গান গাই", "কিন্তু তুমি কোথায়?" },
            File.ReadAllLines(file + "_conv_Unicode.doc").Select(p => p.Normalize()));
    }

    [Fact]
    public void MappingsAndReorderingPasses()
    {
        // A reph on the document's first letter, a vowel sign typed before a cluster ending in the
        // ta mark, tha-phala, the half form of ঙ and the explicit hasanta; then a vowel sign typed
        // before its cluster, the reph after it, ঁ before the vowel sign, and ra- and ya-phala.
        string file = Driver.NewDocument("K© wKÍ ¯’vb Ae¯’v k„•Ljv evK&\r\nwK¬ Kg© Puv` Kvª Kv¨");

        Driver.Click(new Form1(), "Classic To Unicode", file);

        Assert.Equal(new[] { "র্ক ক্তি স্থান অবস্থা শৃঙ্খলা বাক্\u200C", "ক্লি কর্ম চাঁদ ক্রা ক্যা" },
            File.ReadAllLines(file + "_conv_Unicode.doc"));
    }
}
