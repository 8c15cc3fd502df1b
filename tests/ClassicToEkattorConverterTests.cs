/*
 * Runs Classic2Ekattor's two conversion buttons on small documents and compares the written file,
 * line by line, with the expected text. In both directions that file is the input path plus
 * _conv_Ekattor.doc. A further test adds a row through the frmInputCombination grid and saves it.
 * It then checks that FindChar returns the new mapping while old ones still resolve, and restores
 * CharCombination.xml afterwards because every test reads it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassicToEkattorConverter;
using Xunit;

public class ClassicToEkattorConverterTests
{
    [Fact]
    public void EkattorToClassicMapsEachCharacter()
    {
        string file = Driver.NewDocument("ĄĆ ą ř\r\nĈř");

        var messages = Driver.Click(new Classic2Ekattor(), "Ekattor To Classic", file);

        Assert.Empty(messages);
        // Each Ekattor character maps to its own Classic run, and spaces and line breaks are kept.
        Assert.Equal(new[] { "kÖNª Nœy i", "Nœi" }, File.ReadAllLines(file + "_conv_Ekattor.doc"));
    }

    [Fact]
    public void ClassicToEkattorMapsRunsThroughCharCombinationXml()
    {
        string file = Driver.NewDocument("kÖ Nœy\r\nNªæ");

        var messages = Driver.Click(new Classic2Ekattor(), "Classic To Ekattor", file);

        Assert.Empty(messages);
        Assert.Equal(new[] { "Ą ą", "ć" }, File.ReadAllLines(file + "_conv_Ekattor.doc"));
    }

    [Fact]
    public void WideningStopsAtTheFirstWindowWithoutEntry()
    {
        // "kÖx" wins over "kÖ" and "k"; "kÖk" has no entry, so "kÖ" is kept and "k" starts again;
        // "&" has no entry and passes through; the empty paragraph stays.
        string file = Driver.NewDocument("kÖx&kÖk\r\n\r\nN");

        Driver.Click(new Classic2Ekattor(), "Classic To Ekattor", file);

        Assert.Equal(new[] { "Ừ&Ąś", "", "Ł" }, File.ReadAllLines(file + "_conv_Ekattor.doc"));
    }

    [Fact]
    public void InputCombinationSavesRowsThatFindCharUses()
    {
        string table = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CharCombination.xml");
        string saved = File.ReadAllText(table);
        var main = new Classic2Ekattor();
        try
        {
            typeof(Classic2Ekattor).GetMethod("btnLnkInputComb_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { null, EventArgs.Empty });
            var form = Application.OpenForms.OfType<frmInputCombination>().Single();
            var grid = Driver.All(form).OfType<DataGridView>().Single();
            var save = Driver.All(form).OfType<Button>().Single(b => b.Text == "Save");
            // Typing into the blank last row adds a row at this index, so it also equals the
            // number of rows loaded.
            int row = grid.NewRowIndex;
            foreach (int column in new[] { 0, 1 })
            {
                grid.CurrentCell = grid[column, row];
                grid.BeginEdit(false);
                grid.EditingControl.Text = column == 0 ? "Qx" : "ZZ";
            }
            // Moving to another row commits the typed row. The second save, made with the blank
            // row current, must not add an empty row, which is why the table holds row + 1 rows.
            grid.CurrentCell = grid[0, 0];
            save.PerformClick();
            grid.CurrentCell = grid[0, grid.NewRowIndex];
            save.PerformClick();
            form.Close();

            var ds = new DataSet();
            ds.ReadXml(table);
            Assert.Equal(row + 1, ds.Tables[0].Rows.Count);
            Assert.Equal(new object[] { "Qx", "ZZ" }, ds.Tables[0].Rows[row].ItemArray);
            // FindChar reads the file on each call, so the saved row is seen at once.
            Assert.Equal("ZZ", main.FindChar("Qx"));
            Assert.Equal("Ą", main.FindChar("kÖ"));
        }
        finally
        {
            File.WriteAllText(table, saved);
            main.Dispose();
        }
    }
}
