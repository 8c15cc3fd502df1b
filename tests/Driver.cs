using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The tests share the forms' message loop, the Word stand-in and CharCombination.xml.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Uses a converter window as a user does: clicks one of its buttons, answers the file dialog with
/// a file, or Cancel where there is none, and each message box with OK.
/// </summary>
static class Driver
{
    /// <summary>Writes text as UTF-8 to in.doc in a new folder and returns its path.</summary>
    public static string NewDocument(string text)
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, "in.doc");
        File.WriteAllText(file, text);
        return file;
    }

    /// <summary>Clicks the button and returns the texts of the message boxes it showed.</summary>
    public static List<string> Click(Form form, string button, string file)
    {
        var messages = new List<string>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open.GetType().Name == "DialogForm")
                {
                    if (file != null)
                    {
                        All(open).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox)
                            && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    }
                    Press(open, file != null ? "Open" : "Cancel");
                }
                else if (open.GetType().Name == "MessageBoxForm")
                {
                    messages.Add((string)open.GetType().GetField("msgbox_text",
                        BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    Press(open, "OK");
                }
            }
        };
        form.Show();
        timer.Start();
        try
        {
            Press(form, button);
        }
        finally
        {
            timer.Dispose();
            form.Close();
        }
        return messages;
    }

    static void Press(Form form, string text)
    {
        All(form).OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    public static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control inner in All(c))
            {
                yield return inner;
            }
        }
    }
}
