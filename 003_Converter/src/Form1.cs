/*
 * Converts a user-chosen document line by line from one character encoding into a glyph-based one,
 * and reopens the result in Word. A button click runs rtfToTxt, which has Word save the document's
 * text beside it as a .txt file. The click handler then reads that file line by line on the UI
 * thread, where each line goes through ordered passes over shared buffer fields. The first pass
 * maps code points with findNext and moves some glyphs ahead of the entries they follow. A
 * conjunct pass consults findNextJukta and the three half lookups, which all return the string
 * "KL" for no match, and later passes pick contextual glyph forms. Each finished line is written
 * to a .doc file beside the source, which a second Word instance opens before setting the font and
 * size of all its text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Word=Microsoft.Office.Interop.Word;
 
using System.Reflection;

namespace Converter
{
    /// <summary>
    /// Single form holding the UI and the whole conversion; all working state lives in instance
    /// fields, so one click's leftovers stay in the buffers until the next click overwrites them.
    /// </summary>
    public class Form1 : Form
    {
        private Button btnOpen;
        /// <summary>
        /// Its Maximum is 1000 while the click handler sets Value to 30, so the bar shows about
        /// three percent filled while it is visible.
        /// </summary>
        private ProgressBar progressBar1;
        private Label label1;
        

        /// <summary>
        /// Full path picked in the dialog; the handler appends ".txt" and ".doc" to it, so "a.docx"
        /// yields "a.docx.txt" and "a.docx.doc" in the same folder.
        /// </summary>
        String fileName;
        int[] array;
        /// <summary>
        /// Working buffers for one line at a time. They are reused for every line and not cleared
        /// as a whole; only the counters reset, so slots past the current count still hold values
        /// from earlier lines, except the one just past the line in temp_array and sorted_array,
        /// which is emptied before the passes read it. There are four arrays of 10,000,000
        /// references each, so 40,000,000 slots (about 320 MB in a 64-bit process, half that in
        /// 32-bit) are allocated when the form is constructed. A line whose glyph count passes
        /// that size throws IndexOutOfRangeException.
        /// </summary>
        string[] temp_array = new string[10000000];
        /// <summary>
        /// Output of the conjunct pass, filled from index 0 with counter l; an entry may hold
        /// several characters once halves and chained parts are joined.
        /// </summary>
        string[] sorted_array = new string[10000000];
        /// <summary>
        /// Output of the pair pass, indexed by m; the shape, mark and swap passes then edit it in
        /// place without changing its length.
        /// </summary>
        string[] sorted_array_spc = new string[10000000];
        /// <summary>
        /// Output of the last substitution pass, indexed by w; it gets exactly one entry per entry
        /// of sorted_array_spc, so w ends equal to m.
        /// </summary>
        string[] sorted_array_spc1 = new string[10000000];
        /// <summary>
        /// Result slot for findNext; every branch of its switch, default included, assigns it, so a
        /// call's result depends only on its argument.
        /// </summary>
        string switch_text;
        /// <summary>
        /// Result slot for findNextJukta; each branch sets it and returns it at once.
        /// </summary>
        string return_jukta_text;
        /// <summary>
        /// Result slot for findNextJukta_half_1st.
        /// </summary>
        string return_half_val1;
        /// <summary>
        /// Result slot for findNextJukta_half_2st.
        /// </summary>
        string return_half_val2;
        /// <summary>
        /// Result slot for findNextJukta_half, which chains further parts onto an entry.
        /// </summary>
        string return_half;
        /// <summary>
        /// Holds the findNextJukta_half result inside the chain loops; "KL" there means the next
        /// part is copied as separate entries.
        /// </summary>
        string next_str;
        /// <summary>
        /// Last conjunct entry, read before a chained part is appended to it.
        /// </summary>
        string temp_old_str;
        /// <summary>
        /// First and second half forms joined into one entry when there is no full conjunct for a
        /// pair.
        /// </summary>
        string temp_Added_str;

        /// <summary>
        /// Disposes the designer container only when called from Dispose rather than a finalizer,
        /// and only when it was created; the base class then releases the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer container for components; the null check in Dispose covers the case where none
        /// was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the three controls and the window. The label and progress bar start hidden and
        /// the click handler shows them; the button's Click is wired to btnOpen_Click_1, and the
        /// icon is read from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnOpen = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.Location = new System.Drawing.Point(72, 79);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(96, 30);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Select File";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click_1);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 50);
            this.progressBar1.Maximum = 1000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(231, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 9;
            this.progressBar1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 30);
            this.label1.TabIndex = 8;
            this.label1.Text = "Wait .........\r\nIt will take few Minutes";
            this.label1.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(206)))));
            this.ClientSize = new System.Drawing.Size(273, 141);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Convert Unicode to Classic";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Sets up the controls. The four large buffer arrays are field initializers, so they are
        /// allocated before this body runs.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the whole conversion inside the click. It writes the .txt with rtfToTxt, transforms
        /// each line through ordered passes over temp_array, sorted_array, sorted_array_spc and
        /// sorted_array_spc1, writes the result to the .doc, and opens that file in Word. No step
        /// is put on another thread, so the window is not redrawn until the loop ends.
        /// </summary>
        private void btnOpen_Click_1(object sender, EventArgs e)
        {
              // Shows the wait message before the dialog opens; both the cancel path and the
              // rtfToTxt failure path hide it again.
              label1.Visible = true;
            progressBar1.Visible = true;

            // 30 out of the bar's Maximum of 1000, so about three percent; no later line in the
            // handler changes the value.
            progressBar1.Value = 30;

            // Default dialog with no filter, so any file can be picked; rtfToTxt relies on Word to
            // open it and reports any failure.
            OpenFileDialog dlg = new OpenFileDialog();

            // Cancel or close skips to the else branch, which only hides the wait controls.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fileName = dlg.FileName;
                // rtfToTxt must write fileName + ".txt" before the open below. It catches its own
                // exceptions and returns false, and then nothing is converted.
                if (!rtfToTxt(fileName))
                {
                    label1.Visible = false;
                    progressBar1.Visible = false;
                    return;
                }

                // Opened with FileShare.None, so no other process can open the text file until the
                // reader is closed after the loop.
                FileStream fs = new FileStream(fileName + ".txt", FileMode.Open, FileAccess.Read, FileShare.None);
                // ReadLine splits on "\r", "\n" or "\r\n", so each paragraph mark Word put into
                // the text ends a line here; the decoding matches the UTF-8 file rtfToTxt writes.
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                // FileMode.Create truncates an existing file of the same name; despite its
                // extension the file receives plain UTF-8 text lines.
                FileStream fs2 = new FileStream(fileName + ".doc", FileMode.Create, FileAccess.Write);
                StreamWriter file = new StreamWriter(fs2, Encoding.UTF8);




                array = new int[fs.Length];

                // k indexes temp_array, l sorted_array, m sorted_array_spc and w
                // sorted_array_spc1, while x, y and z run the passes; j saves k while a mark is
                // being moved.
                int i, j, k, l, m, n;
                string text;
                string txt_line;
                char ch;
                string val, val1;
                // Starts null and is set back to null after every line; concatenating null with a
                // string yields the string, so each line builds from nothing.
                string final_val = null;
                int x, z, y, v,w;

                // Each line runs through every pass in the order below; a later pass reads what
                // the earlier ones left, so the passes cannot be reordered.
                while ((txt_line = sr.ReadLine()) != null)
                {




                    // m counts sorted_array_spc entries for this line; it is zeroed here before
                    // the pair pass fills it.
                    m = 0;
                    // Glyphs start at slot 2, so the look-behind at k-2 and k-1 stays in range for
                    // the first character; slots 0 and 1 are still read by the later passes.
                    k = 2;
                    // l counts sorted_array entries built by the conjunct pass.
                    l = 0;
                    i = txt_line.Length;
                    for (x = 0; x < i; x++)
                    {
                        // Each UTF-16 code unit is handled on its own; a character outside the
                        // basic plane arrives as two units that findNext does not list.
                        text = txt_line.Substring(x, 1);
                        ch = Convert.ToChar(text);
                        n = Convert.ToInt32(ch);
                        // Format X gives upper-case hex without leading zeros, so a space (32)
                        // becomes "20"; every comparison and case label uses that form, such as
                        // "9C7".
                        val = string.Format("{0:X}", n);


                        // This code's glyph is written before the preceding entry, or before a
                        // whole run joined by "&". Example: with A & B in slots k-3 to k-1, the
                        // loop gives A † & B, and the tail then moves † in front of A, leaving † A
                        // & B in slots k-3 to k.
                        if (val == "9C7")
                        {
                            // Saves the insertion point; the walk-back lowers k, and afterwards k
                            // is set from j so the next glyph lands after the moved entries.
                            j = k;

                            if (temp_array[k - 2] == "&")
                            {
                                // Each step shifts the entry before the "&" up by one slot and
                                // moves the mark down by two; k > 1 stops the walk before the
                                // index would reach slot 0 and below.
                                while (k > 1 && temp_array[k - 2] == "&")
                                {
                                    val1 = temp_array[k - 1];
                                    temp_array[k - 2] = "†";
                                    temp_array[k - 1] = "&";
                                    temp_array[k] = val1;
                                    k = k - 2;

                                }

                                // Whether or not a walk happened, the mark finishes in front of
                                // the first entry of the run, which moves up by one.
                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "†";
                                temp_array[k] = val1;
                                // One new entry was added in total, so the end moves one slot past
                                // the saved point.
                                k = j + 1;
                            }

                            else
                            {

                                // Plain case: A at k-1 becomes † A at k-1 and k, and k moves past
                                // them.
                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "†";
                                temp_array[k] = val1;
                                k = k + 1;

                            }


                        }


                        else if (val == "9C8")
                        {
                            j = k;

                            if (temp_array[k - 2] == "&")
                            {
                                while (k > 1 && temp_array[k - 2] == "&")
                                {
                                    val1 = temp_array[k - 1];
                                    temp_array[k - 2] = "‰";
                                    temp_array[k - 1] = "&";
                                    temp_array[k] = val1;
                                    k = k - 2;

                                }

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "‰";
                                temp_array[k] = val1;
                                k = j + 1;
                            }

                            else
                            {

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "‰";
                                temp_array[k] = val1;
                                k = k + 1;

                            }


                        }


                        else if (val == "9BF")
                        {
                            j = k;

                            if (temp_array[k - 2] == "&")
                            {
                                while (k > 1 && temp_array[k - 2] == "&")
                                {
                                    val1 = temp_array[k - 1];
                                    temp_array[k - 2] = "w";
                                    temp_array[k - 1] = "&";
                                    temp_array[k] = val1;
                                    k = k - 2;

                                }

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "w";
                                temp_array[k] = val1;
                                k = j + 1;
                            }

                            else
                            {

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "w";
                                temp_array[k] = val1;
                                k = k + 1;

                            }


                        }

                        else if (val == "9CB")
                        {
                            // Written before the reorder because the moves only touch slots up to
                            // k, so the glyph at k+1 is left in place.
                            temp_array[k + 1] = "v";
                            j = k;

                            if (temp_array[k - 2] == "&")
                            {
                                while (k > 1 && temp_array[k - 2] == "&")
                                {
                                    val1 = temp_array[k - 1];
                                    temp_array[k - 2] = "†";
                                    temp_array[k - 1] = "&";
                                    temp_array[k] = val1;
                                    k = k - 2;

                                }

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "†";
                                temp_array[k] = val1;
                                // Two entries were added, the moved mark and the trailing glyph,
                                // so the end moves two slots past the saved point.
                                k = j + 2;
                            }

                            else
                            {

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "†";
                                temp_array[k] = val1;
                                // Plain two-part case: † A v, with k two past the saved point.
                                k = k + 2;

                            }


                        }

                        else if (val == "9CC")
                        {
                            temp_array[k + 1] = "Š";
                            j = k;

                            if (temp_array[k - 2] == "&")
                            {
                                while (k > 1 && temp_array[k - 2] == "&")
                                {
                                    val1 = temp_array[k - 1];
                                    temp_array[k - 2] = "†";
                                    temp_array[k - 1] = "&";
                                    temp_array[k] = val1;
                                    k = k - 2;

                                }

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "†";
                                temp_array[k] = val1;
                                k = j + 2;
                            }

                            else
                            {

                                val1 = temp_array[k - 1];
                                temp_array[k - 1] = "†";
                                temp_array[k] = val1;
                                k = k + 2;

                            }


                        }



                        else
                        {

                            // All other codes go through findNext. An unknown code gives an empty
                            // string that still takes a slot, so neighbour checks in later passes
                            // see that empty entry.
                            val1 = findNext(val);

                            temp_array[k] = val1;
                            k++;
                        }

                    }
                    // The slot past the line is emptied, so the look-ahead below does not read a
                    // glyph left there by an earlier, longer line.
                    temp_array[k] = null;


                    // Joins entries around each "&" marker. A full pair from findNextJukta
                    // replaces both neighbours; otherwise, when both half lookups match, their
                    // results are joined; failing both, the "&" is copied as its own entry. Slots
                    // 0 and 1 are walked too, and reading x+1 at the last entry lands on the
                    // emptied slot past the line.
                    for (x = 0; x < k; x++)
                    {
                        if (temp_array[x] == "&")
                        {
                            string str_val, str_val1, str_val2;

                            // All three lookups get the same neighbours; which result is used is
                            // decided in the order below, so the full form wins over the two
                            // halves.
                            str_val = findNextJukta(temp_array[x - 1], temp_array[x + 1]);
                            str_val1 = findNextJukta_half_1st(temp_array[x - 1], temp_array[x + 1]);
                            str_val2 = findNextJukta_half_2st(temp_array[x - 1], temp_array[x + 1]);




                            // Full conjunct. Example: K & Z gives "³". The K already copied to
                            // sorted_array[l-1] is overwritten, and x steps onto the Z so it is
                            // not copied again.
                            if (str_val != "KL")
                            {
                                l--;
                                x++;
                                sorted_array[l] = str_val;

                                l++;

                                // Further "&" markers chain onto the same entry. Example: K & Z &
                                // i becomes "³«", because findNextJukta_half maps i to "«"; x then
                                // lands on the part just used.
                                while (temp_array[x + 1] == "&")
                                {
                                    // findNextJukta_half looks only at its second argument, so the
                                    // entry passed first does not change the result.
                                    next_str = findNextJukta_half(sorted_array[l - 1], temp_array[x + 2]);
                                    if (next_str != "KL")
                                    {
                                        temp_old_str = sorted_array[l - 1];
                                        sorted_array[l - 1] = temp_old_str + next_str;

                                        x = x + 2;

                                    }
                                    else
                                    {


                                        // No chained form for the next part: the "&" and that part
                                        // are copied as two separate entries, and the loop tests
                                        // the next marker.
                                        sorted_array[l] = temp_array[x + 1];
                                        sorted_array[l + 1] = temp_array[x + 2];
                                        l = l + 2;
                                        x = x + 2;

                                    }

                                }

                            }
                            else if (str_val == "KL" && str_val1 != "KL" && str_val2 != "KL")
                            {
                                l--;
                                // Joined into one entry so later passes can match combined forms
                                // such as "šÍ«" as a single entry.
                                temp_Added_str = str_val1 + str_val2;
                                sorted_array[l] = temp_Added_str;
                                x = x + 1;
                                l++;

                                // Same chaining as the full-conjunct branch. Example: b & Z & i
                                // gives "šÍ" and then "šÍ«", which the last pass rewrites.
                                while (temp_array[x + 1] == "&")
                                {
                                    next_str = findNextJukta_half(sorted_array[l - 1], temp_array[x + 2]);
                                    if (next_str != "KL")
                                    {
                                        temp_old_str = sorted_array[l - 1];
                                        sorted_array[l - 1] = temp_old_str + next_str;

                                        x = x + 2;

                                    }
                                    else
                                    {


                                        sorted_array[l] = temp_array[x + 1];
                                        sorted_array[l + 1] = temp_array[x + 2];
                                        l = l + 2;
                                        x = x + 2;

                                    }

                                }

                            }

                            else
                            {

                                sorted_array[l] = temp_array[x];
                                l++;

                            }
                        }
                        else
                        {

                            // Non-marker entries pass through unchanged, which also covers the two
                            // leading slots and any empty strings from findNext.
                            sorted_array[l] = temp_array[x];
                            l++;
                        }


                    }






                    // Likewise for the entries, so the pair pass's look-ahead ends with the line.
                    sorted_array[l] = null;

                    // Folds fixed two-entry sequences into one glyph and copies everything else.
                    // z+1 at the last entry reads the emptied slot past the line, which matches no
                    // pair.
                    for (z = 0; z < l; z++)
                    {

                        // A leftover marker before "i" becomes "ª", which the shape pass and the
                        // ª/« pass read later.
                        if (sorted_array[z] == "&" && sorted_array[z + 1] == "i")
                        {
                            sorted_array_spc[m] = "ª";
                            m++;
                            // Skips the second entry of the pair, so it is not copied again.
                            z++;

                        }
                        else if (sorted_array[z] == "&" && sorted_array[z + 1] == "h")
                        {
                            sorted_array_spc[m] = "¨";
                            m++;
                            z++;
                        }
                        else if (sorted_array[z] == "M" && sorted_array[z + 1] == "y")
                        {
                            sorted_array_spc[m] = "¸";
                            m++;
                            z++;
                        }
                        else if (sorted_array[z] == "i" && sorted_array[z + 1] == "&")
                        {
                            sorted_array_spc[m] = "©";
                            m++;
                            z++;
                        }
                        else if (sorted_array[z] == "k" && sorted_array[z + 1] == "y")
                        {
                            sorted_array_spc[m] = "ï";
                            m++;
                            z++;
                        }
                        else if (sorted_array[z] == "n" && sorted_array[z + 1] == "y")
                        {
                            sorted_array_spc[m] = "û";
                            m++;
                            z++;
                        }

                        else
                        {
                            sorted_array_spc[m] = sorted_array[z];
                            m++;

                        }



                    }





                    // Chooses contextual shapes for "y", "~" and "„" from the two entries before
                    // them; it starts at 2 so y-2 is never negative, and so entries 0 and 1 are
                    // not reshaped.
                    for (y = 2; y < m; y++)
                    {

                        // Tests run in order and the first match wins. Example: "i" one or two
                        // entries back gives "æ"; only if that and the "ª" test both fail can a
                        // letter from the K…d set give "z".
                        if (sorted_array_spc[y] == "y")
                        {



                            if (sorted_array_spc[y - 1] == "i" || sorted_array_spc[y - 2] == "i" || sorted_array_spc[y - 1] == "å" || sorted_array_spc[y - 2] == "å")
                            {

                                sorted_array_spc[y] = "æ";
                            }

                            else if (sorted_array_spc[y - 1] == "ª" && (sorted_array_spc[y - 2] == "L" || sorted_array_spc[y - 2] == "M" || sorted_array_spc[y - 2] == "N" || sorted_array_spc[y - 2] == "`" || sorted_array_spc[y - 2] == "a" || sorted_array_spc[y - 2] == "c" || sorted_array_spc[y - 2] == "e" || sorted_array_spc[y - 2] == "k"))
                            {
                                sorted_array_spc[y] = "æ";
                            }

                            else if (sorted_array_spc[y - 2] == "K" || sorted_array_spc[y - 2] == "O" || sorted_array_spc[y - 2] == "P" || sorted_array_spc[y - 2] == "Q" || sorted_array_spc[y - 2] == "S" || sorted_array_spc[y - 2] == "T" || sorted_array_spc[y - 2] == "V" || sorted_array_spc[y - 2] == "U" || sorted_array_spc[y - 2] == "X" || sorted_array_spc[y - 2] == "W" || sorted_array_spc[y - 2] == "Z" || sorted_array_spc[y - 2] == "d" || sorted_array_spc[y - 1] == "K" || sorted_array_spc[y - 1] == "O" || sorted_array_spc[y - 1] == "P" || sorted_array_spc[y - 1] == "Q" || sorted_array_spc[y - 1] == "S" || sorted_array_spc[y - 1] == "T" || sorted_array_spc[y - 1] == "V" || sorted_array_spc[y - 1] == "U" || sorted_array_spc[y - 1] == "X" || sorted_array_spc[y - 1] == "W" || sorted_array_spc[y - 1] == "Z" || sorted_array_spc[y - 1] == "d")
                            {
                                sorted_array_spc[y] = "z";
                            }

                        }
                        else if (sorted_array_spc[y] == "~")
                        {

                            if (sorted_array_spc[y - 1] == "i" || sorted_array_spc[y - 2] == "i" || sorted_array_spc[y - 1] == "å" || sorted_array_spc[y - 2] == "å")
                            {

                                sorted_array_spc[y] = "ƒ";
                            }
                            else if (sorted_array_spc[y - 1] == "ª" && (sorted_array_spc[y - 2] == "L" || sorted_array_spc[y - 2] == "M" || sorted_array_spc[y - 2] == "N" || sorted_array_spc[y - 2] == "`" || sorted_array_spc[y - 2] == "a" || sorted_array_spc[y - 2] == "c" || sorted_array_spc[y - 2] == "e" || sorted_array_spc[y - 2] == "k"))
                            {
                                sorted_array_spc[y] = "ƒ";
                            }

                            else if (sorted_array_spc[y - 2] == "K" || sorted_array_spc[y - 2] == "O" || sorted_array_spc[y - 2] == "P" || sorted_array_spc[y - 2] == "Q" || sorted_array_spc[y - 2] == "S" || sorted_array_spc[y - 2] == "T" || sorted_array_spc[y - 2] == "V" || sorted_array_spc[y - 2] == "U" || sorted_array_spc[y - 2] == "X" || sorted_array_spc[y - 2] == "W" || sorted_array_spc[y - 2] == "Z" || sorted_array_spc[y - 2] == "d" || sorted_array_spc[y - 1] == "K" || sorted_array_spc[y - 1] == "O" || sorted_array_spc[y - 1] == "P" || sorted_array_spc[y - 1] == "Q" || sorted_array_spc[y - 1] == "S" || sorted_array_spc[y - 1] == "T" || sorted_array_spc[y - 1] == "V" || sorted_array_spc[y - 1] == "U" || sorted_array_spc[y - 1] == "X" || sorted_array_spc[y - 1] == "W" || sorted_array_spc[y - 1] == "Z" || sorted_array_spc[y - 1] == "d")
                            {
                                sorted_array_spc[y] = "‚"; ;
                            }

                        }


                        else if (sorted_array_spc[y] == "„")
                        {
                            if (sorted_array_spc[y - 2] == "K" || sorted_array_spc[y - 2] == "O" || sorted_array_spc[y - 2] == "P" || sorted_array_spc[y - 2] == "Q" || sorted_array_spc[y - 2] == "S" || sorted_array_spc[y - 2] == "T" || sorted_array_spc[y - 2] == "V" || sorted_array_spc[y - 2] == "U" || sorted_array_spc[y - 2] == "X" || sorted_array_spc[y - 2] == "W" || sorted_array_spc[y - 2] == "Z" || sorted_array_spc[y - 2] == "d" || sorted_array_spc[y - 1] == "K" || sorted_array_spc[y - 1] == "O" || sorted_array_spc[y - 1] == "P" || sorted_array_spc[y - 1] == "Q" || sorted_array_spc[y - 1] == "S" || sorted_array_spc[y - 1] == "T" || sorted_array_spc[y - 1] == "V" || sorted_array_spc[y - 1] == "U" || sorted_array_spc[y - 1] == "X" || sorted_array_spc[y - 1] == "W" || sorted_array_spc[y - 1] == "Z" || sorted_array_spc[y - 1] == "d")
                            {
                                sorted_array_spc[y] = "…"; ;
                            }
                            if (sorted_array_spc[y - 1] == "n" || sorted_array_spc[y - 2] == "n")
                            {

                                sorted_array_spc[y] = "ƒ";

                            }


                        }

                    }
                    // A "†" keeps its form only right after a space entry; after any other entry,
                    // including an empty or null one, it becomes "‡". Starting at 1 keeps z-1 in
                    // range.
                    for (z = 1; z < m; z++)
                    {
                        if (sorted_array_spc[z] == "†" && sorted_array_spc[z - 1] != " ")
                        {
                            sorted_array_spc[z] = "‡";
                        }


                    }




                    // A "©" not after a space trades places with the next entry. Example: A © B
                    // becomes A B ©; z++ then skips the moved "©" so it is not moved again.
                    for (z = 1; z < m; z++)
                    {
                        if (sorted_array_spc[z] == "©" && sorted_array_spc[z - 1] != " ")
                        {
                            sorted_array_spc[z] = sorted_array_spc[z + 1];
                            sorted_array_spc[z + 1] = "©";
                            z++;
                        }
                    }


                    // Picks the form of "«" or "ª" from the entry before it; an entry can equal
                    // only one letter, so at most one of the two tests below applies.
                    for (z = 0; z < m; z++)
                    {
                        if (sorted_array_spc[z] == "«" || sorted_array_spc[z] == "ª")
                        {
                            // After M, c or k the glyph becomes "Ö".
                            if (sorted_array_spc[z - 1] == "M" || sorted_array_spc[z - 1] == "c" || sorted_array_spc[z - 1] == "k")
                            {
                                sorted_array_spc[z] = "Ö";
                            }

                            // After Q, d or n it becomes "«", so an "ª" there is rewritten too.
                            if (sorted_array_spc[z - 1] == "Q" || sorted_array_spc[z - 1] == "d" || sorted_array_spc[z - 1] == "n")
                            {
                                sorted_array_spc[z] = "«";
                            }

                        }
                        else
                        {
                            sorted_array_spc[z] = sorted_array_spc[z];
                        }

                    }


                    // Replaces four whole combined entries with shorter forms; matching is exact,
                    // so these entries only arise from the joined halves plus a chained "«" built
                    // in the conjunct pass.
                    w = 0;
                    for (z = 0; z < m; z++)
                    {
                        // Example: b & Z & i builds "šÍ«" in the conjunct pass, and it becomes
                        // "š¿" here.
                        if (sorted_array_spc[z] == "šÍ«")
                        {


                            sorted_array_spc1[w] = "š¿";
                            w++;

                        }
                        else if (sorted_array_spc[z] == "¯Í«")
                        {


                            sorted_array_spc1[w] = "¯¿";
                            w++;

                        }
                        else if (sorted_array_spc[z] == "¯‹«")
                        {


                            sorted_array_spc1[w] = "¯Œ";
                            w++;

                        }
                        else if (sorted_array_spc[z] == "®‹«")
                        {


                            sorted_array_spc1[w] = "®Œ";
                            w++;

                        }
                        else
                        {
                            sorted_array_spc1[w] = sorted_array_spc[z];
                            w++;
                        }

                    }
                    

                    // For loop
                    for (x = 0; x < w; x++)
                    {
                        // Joins the entries in order; null and empty entries add nothing, so the
                        // line holds only real glyphs.
                        final_val = final_val + sorted_array_spc1[x];

                    } 
                       

                    // One output line per input line; an empty input line still writes just a line
                    // break, keeping the line count.
                    file.WriteLine(final_val);
                    // Cleared so the next line does not start with this one's text.
                    final_val = null;


                    // k and m are set again at the top of the next line and w before the last
                    // pass, so these only keep them zero between lines.
                    k = 0;
                    m = 0;
                    w = 0;




                }

                // Hidden before the message box; the loop kept the thread busy, so these controls
                // show their final state only now.
                label1.Visible = false;
                progressBar1.Visible = false;
                MessageBox.Show("Conversion Complete");
                // Closing the writer flushes its buffer and closes the .doc stream; this has to
                // happen before Word opens that path below.
                file.Close();
                // Closing the reader also closes the .txt stream, releasing the FileShare.None
                // lock.
                sr.Close();


                // Word's interop Open takes optional parameters by ref; Missing.Value lets Word
                // use its default for each one.
                object oMissing = System.Reflection.Missing.Value;

                // The same path written above; ref parameters need it boxed as an object.
                String Text_Path = fileName + ".doc";
                object path = Text_Path;


                // A second Word instance, separate from the one rtfToTxt started, so the converted
                // text opens in its own window.
                Word.ApplicationClass myWordApplication = new Word.ApplicationClass();
                Word.Document myWordDocument = myWordApplication.Documents.Open(ref path, ref  oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                // Made visible so the user can see and save the converted text; no step below
                // saves or closes it.
                myWordApplication.Visible = true;

               // Selecting the whole story lets the font name and the size of 16 points below
               // apply to every line at once.
               Word.Selection objSel = myWordApplication.Selection;

                // select all
                objSel.WholeStory();
                //Change the font name
                objSel.Font.Name = "SutonnyMJ";

                objSel.Font.Size = 16;
               
            }
            else
            {
                label1.Visible = false;
                progressBar1.Visible = false;
                // Repaints right away so the hidden controls disappear after the cancelled dialog.
                this.Refresh();
            }

        }


        /// <summary>
        /// Looks up one hex code from the click handler and returns its glyph string. The labels
        /// are exact and case-sensitive, so they must match the upper-case, unpadded form the
        /// handler produces; any code not listed returns an empty string.
        /// </summary>
        private string findNext(string value)
        {
            switch (value)
            {

                // Codes 9E6 to 9EF map in order to the ASCII digits 0 to 9.
                case "9E6":
                    switch_text = "0";
                    break;
                case "9E7":
                    switch_text = "1";
                    break;
                case "9E8":
                    switch_text = "2";
                    break;
                case "9E9":
                    switch_text = "3";
                    break;
                case "9EA":
                    switch_text = "4";
                    break;
                case "9EB":
                    switch_text = "5";
                    break;

                case "9EC":
                    switch_text = "6";
                    break;
                case "9ED":
                    switch_text = "7";
                    break;
                case "9EE":
                    switch_text = "8";
                    break;
                case "9EF":
                    switch_text = "9";
                    break;

                // A space stays a space, which the † and © passes test for.
                case "20":
                    switch_text = " ";
                    break;


                // Codes from 995 up map to successive letters starting at K; some codes in the
                // range have no case and fall to the default.
                case "995":
                    switch_text = "K";
                    break;
                case "996":
                    switch_text = "L";
                    break;
                case "997":
                    switch_text = "M";
                    break;
                case "998":
                    switch_text = "N";
                    break;
                case "999":
                    switch_text = "O";
                    break;
                case "99A":
                    switch_text = "P";
                    break;
                case "99B":
                    switch_text = "Q";
                    break;
                case "99C":
                    switch_text = "R";
                    break;
                case "99D":
                    switch_text = "S";
                    break;
                case "99E":
                    switch_text = "T";
                    break;

                case "99F":
                    switch_text = "U";
                    break;
                case "9A0":
                    switch_text = "V";
                    break;
                case "9A1":
                    switch_text = "W";
                    break;
                case "9A2":
                    switch_text = "X";
                    break;
                case "9A3":
                    switch_text = "Y";
                    break;
                case "9A4":
                    switch_text = "Z";
                    break;
                case "9A5":
                    switch_text = "_";
                    break;
                case "9A6":
                    switch_text = "`";
                    break;
                case "9A7":
                    switch_text = "a";
                    break;
                case "9A8":
                    switch_text = "b";
                    break;


                case "9AA":
                    switch_text = "c";
                    break;
                case "9AB":
                    switch_text = "d";
                    break;
                case "9AC":
                    switch_text = "e";
                    break;
                case "9AD":
                    switch_text = "f";
                    break;
                case "9AE":
                    switch_text = "g";
                    break;
                case "9AF":
                    switch_text = "h";
                    break;

                case "9B0":
                    switch_text = "i";
                    break;
                case "9B2":
                    switch_text = "j";
                    break;
                case "9B6":
                    switch_text = "k";
                    break;
                case "9B7":
                    switch_text = "l";
                    break;
                case "9B8":
                    switch_text = "m";
                    break;
                case "9B9":
                    switch_text = "n";
                    break;

                case "9DC":
                    switch_text = "o";
                    break;
                case "9DD":
                    switch_text = "p";
                    break;
                case "9DF":
                    switch_text = "q";
                    break;
                case "9CE":
                    switch_text = "r";
                    break;
                case "982":
                    switch_text = "s";
                    break;
                case "983":
                    switch_text = "t";
                    break;

                case "981":
                    switch_text = "u";
                    break;
                case "985":
                    switch_text = "A";
                    break;
                case "986":
                    // This code gives a two-character entry "Av"; later passes compare whole
                    // entries, so its "v" is not seen as a separate glyph.
                    switch_text = "Av";
                    break;
                case "987":
                    switch_text = "B";
                    break;
                case "988":
                    switch_text = "C";
                    break;
                case "989":
                    switch_text = "D";
                    break;

                case "98A":
                    switch_text = "E";
                    break;
                case "98B":
                    switch_text = "F";
                    break;
                case "98F":
                    switch_text = "G";
                    break;
                case "990":
                    switch_text = "H";
                    break;
                case "993":
                    switch_text = "I";
                    break;
                case "994":
                    switch_text = "J";
                    break;

                case "9BE":
                    switch_text = "v"; //Kar
                    break;
                case "9BF":
                    switch_text = "w";
                    break;
                case "9C0":
                    switch_text = "x";
                    break;
                case "9C1":
                    switch_text = "y";
                    break;
                case "9C2":
                    switch_text = "~";
                    break;
                case "9C3":
                    switch_text = "„";
                    break;

                // "&" is the marker the reorder walk and the conjunct pass look for; the first
                // pass places it like any other glyph.
                case "9CD":
                    switch_text = "&";
                    break;
                case "9C7":
                    switch_text = "†";
                    break;
                case "9C8":
                    switch_text = "‰";
                    break;
                case "9D7":
                    switch_text = "Š";
                    break;


                case "964":
                    switch_text = "|";
                    break;
                case "2C":
                    switch_text = ",";
                    break;
                case "3B":
                    switch_text = ";";
                    break;
                case "3A":
                    switch_text = ":";
                    break;
                case "3F":
                    switch_text = "?";
                    break;

                // Curly quotation marks map to single glyph characters; ASCII punctuation below
                // keeps its own character.
                case "201C":
                    switch_text = "Ò";
                    break;
                case "201D":
                    switch_text = "Ó";
                    break;

                case "2018":
                    switch_text = "Ô";
                    break;

                case "2019":
                    switch_text = "Õ";
                    break;



                case "28":
                    switch_text = "(";
                    break;
                case "29":
                    switch_text = ")";
                    break;
                case "7B":
                    switch_text = "{";
                    break;
                case "7D":
                    switch_text = "}";
                    break;
                case "5B":
                    switch_text = "[";
                    break;
                case "5D":
                    switch_text = "]";
                    break;

                case "2B":
                    switch_text = "+";
                    break;
                case "2D":
                    switch_text = "-";
                    break;
                case "2A":
                    switch_text = "*";
                    break;
                case "2F":
                    switch_text = "/";
                    break;

                // Unlisted codes give an empty string, which the handler still stores as an entry.
                default:
                    switch_text = "";

                    break;
            }


            return switch_text;



        }

        /// <summary>
        /// Exact lookup of a full conjunct for the entries on both sides of a marker. Checks run
        /// top to bottom and return on the first match, and no pair is listed twice, so order does
        /// not change the result. Unlisted pairs return "KL", which the caller treats as no match.
        /// </summary>
        private string findNextJukta(string val1, string val2)
        {

            if (val1 == "K" && val2 == "Z")
            {
                //K&Z
                return_jukta_text = "³";
                return return_jukta_text;


            }
            else if (val1 == "K" && val2 == "K")
            {
                //K&K

                return_jukta_text = "°";
                return return_jukta_text;

            }
            else if (val1 == "K" && val2 == "i")
            {
                //K&i

                return_jukta_text = "µ";
                return return_jukta_text;

            }
            else if (val1 == "K" && val2 == "g")
            {
                //K&g

                return_jukta_text = "´";
                return return_jukta_text;

            }
            else if (val1 == "K" && val2 == "l")
            {
                //K&l

                return_jukta_text = "ÿ";
                return return_jukta_text;

            }
            else if (val1 == "K" && val2 == "m")
            {
                //K&m

                return_jukta_text = "K&m";
                return return_jukta_text;

            }
            else
                if (val1 == "M" && val2 == "`")
                {
                    //M&`

                    return_jukta_text = "º";
                    return return_jukta_text;

                }
                else if (val1 == "M" && val2 == "a")
                {
                    //M&a

                    return_jukta_text = "»";
                    return return_jukta_text;

                }
                else if (val1 == "O" && val2 == "K")
                {
                    //O&K

                    return_jukta_text = "¼";
                    return return_jukta_text;

                }
                else if (val1 == "O" && val2 == "M")
                {
                    //O&M

                    return_jukta_text = "½";
                    return return_jukta_text;

                }
                else if (val1 == "R" && val2 == "R")
                {
                    //R&R

                    return_jukta_text = "¾";
                    return return_jukta_text;

                }
                else if (val1 == "R" && val2 == "S")
                {
                    //R&S
                    return_jukta_text = "À";
                    return return_jukta_text;

                }
                else if (val1 == "R" && val2 == "T")
                {
                    //R&T

                    return_jukta_text = "Á";
                    return return_jukta_text;

                }
                else if (val1 == "T" && val2 == "P")
                {
                    //T&P

                    return_jukta_text = "Â";
                    return return_jukta_text;

                }
                else if (val1 == "T" && val2 == "Q")
                {
                    //T&Q
                    return_jukta_text = "Ã";
                    return return_jukta_text;

                }
                else if (val1 == "T" && val2 == "R")
                {
                    //T&R

                    return_jukta_text = "Ä";
                    return return_jukta_text;

                }
                else if (val1 == "U" && val2 == "U")
                {
                    //U&U

                    return_jukta_text = "Æ";
                    return return_jukta_text;

                }
                else if (val1 == "W" && val2 == "W")
                {
                    //W&W

                    return_jukta_text = "Ç";
                    return return_jukta_text;

                }
                else if (val1 == "Y" && val2 == "U")
                {
                    //Y&U

                    return_jukta_text = "È";
                    return return_jukta_text;

                }
                else if (val1 == "Y" && val2 == "V")
                {
                    //Y&V

                    return_jukta_text = "É";
                    return return_jukta_text;

                }
                else if (val1 == "Y" && val2 == "W")
                {
                    //Y&W

                    return_jukta_text = "Ð";
                    return return_jukta_text;

                }
                else if (val1 == "Z" && val2 == "Z")
                {
                    //Z&Z

                    return_jukta_text = "Ë";
                    return return_jukta_text;

                }
                else if (val1 == "Z" && val2 == "i")
                {
                    //Z&i
                    return_jukta_text = "Î";
                    return return_jukta_text;

                }
                else if (val1 == "Z" && val2 == "_")
                {
                    //Z&_

                    return_jukta_text = "Ì";
                    return return_jukta_text;

                }
                else if (val1 == "Z" && val2 == "K")
                {
                    //Z&K

                    return_jukta_text = "rK";
                    return return_jukta_text;

                }
                else if (val1 == "`" && val2 == "`")
                {
                    //`&`

                    return_jukta_text = "Ï";
                    return return_jukta_text;

                }
                else if (val1 == "`" && val2 == "a")
                {
                    //`&a

                    return_jukta_text = "×";
                    return return_jukta_text;

                }
                else if (val1 == "`" && val2 == "e")
                {
                    //`&e

                    return_jukta_text = "Ø";
                    return return_jukta_text;

                }
                else if (val1 == "`" && val2 == "g")
                {
                    //`&g
                    return_jukta_text = "Ù";
                    return return_jukta_text;

                }
                else if (val1 == "b" && val2 == "V")

                {
                    //b&V

                    return_jukta_text = "Ú";
                    return return_jukta_text;

                }
                else if (val1 == "b" && val2 == "W")
                {
                    //b&W

                    return_jukta_text = "Û";
                    return return_jukta_text;

                }
                else if (val1 == "b" && val2 == "m")
                {
                    //b&m

                    return_jukta_text = "Ý";
                    return return_jukta_text;

                }
                else if (val1 == "b" && val2 == "a")
                {
                    //b&a

                    return_jukta_text = "Ü";
                    return return_jukta_text;

                }
                else if (val1 == "c" && val2 == "U")
                {
                    //c&U

                    return_jukta_text = "Þ";
                    return return_jukta_text;

                }
                else if (val1 == "c" && val2 == "Z")
                {
                    //c&Z

                    return_jukta_text = "ß";
                    return return_jukta_text;
                }
                else if (val1 == "c" && val2 == "c")
                {
                    //c&c

                    return_jukta_text = "à";
                    return return_jukta_text;

                }
                else if (val1 == "e" && val2 == "R")
                {
                    //e&R

                    return_jukta_text = "â";
                    return return_jukta_text;

                }
                else if (val1 == "e" && val2 == "`")
                {
                    //e&`

                    return_jukta_text = "ã";
                    return return_jukta_text;

                }
                else if (val1 == "e" && val2 == "a")
                {
                    //e&a

                    return_jukta_text = "ä";
                    return return_jukta_text;

                }
                else if (val1 == "f" && val2 == "i")
                {
                    //f&i

                    return_jukta_text = "å";
                    return return_jukta_text;

                }
                else if (val1 == "g" && val2 == "d")
                {
                    //g&d

                    return_jukta_text = "ç";
                    return return_jukta_text;

                }
                else if (val1 == "j" && val2 == "K")
                {
                    //j&K

                    return_jukta_text = "é";
                    return return_jukta_text;

                }
                else if (val1 == "j" && val2 == "W")
                {
                    //j&W

                    return_jukta_text = "ì";
                    return return_jukta_text;

                }
                else if (val1 == "j" && val2 == "c")
                {
                    //j&c

                    return_jukta_text = "í";
                    return return_jukta_text;
                }
                else if (val1 == "j" && val2 == "d")
                {
                    //j&d

                    return_jukta_text = "î";
                    return return_jukta_text;

                }
                else if (val1 == "j" && val2 == "M")
                {
                    //j&M

                    return_jukta_text = "ê";
                    return return_jukta_text;

                }
                else if (val1 == "j" && val2 == "U")
                {
                    //j&U

                    return_jukta_text = "ë";
                    return return_jukta_text;

                }
                else if (val1 == "k" && val2 == "P")
                {
                    //k&P

                    return_jukta_text = "ð";
                    return return_jukta_text;
                }
                else if (val1 == "k" && val2 == "Q")
                {
                    //k&Q

                    return_jukta_text = "ñ";
                    return return_jukta_text;

                }
                else if (val1 == "l" && val2 == "U")
                {
                    //l&U

                    return_jukta_text = "ó";
                    return return_jukta_text;

                }
                else if (val1 == "l" && val2 == "V")
                {
                    //l&V

                    return_jukta_text = "ô";
                    return return_jukta_text;

                }
                else if (val1 == "l" && val2 == "Y")
                {
                    //l&Y
                    return_jukta_text = "ò";
                    return return_jukta_text;

                }
                else if (val1 == "l" && val2 == "d")
                {
                    //l&d

                    return_jukta_text = "õ";
                    return return_jukta_text;

                }
                else if (val1 == "m" && val2 == "L")
                {
                    //m&L
                    return_jukta_text = "ö";
                    return return_jukta_text;

                }
                else if (val1 == "m" && val2 == "U")
                {
                    //m&U

                    return_jukta_text = "÷";
                    return return_jukta_text;

                }
                else if (val1 == "m" && val2 == "d")
                {
                    //m&d

                    return_jukta_text = "ù";
                    return return_jukta_text;

                }
                else if (val1 == "n" && val2 == "b")
                {
                    return_jukta_text = "ý";
                    return return_jukta_text;

                }
                else if (val1 == "n" && val2 == "g")
                {
                    return_jukta_text = "þ";
                    return return_jukta_text;
                }
                else
                {
                    // "KL" is the no-match value shared by the four conjunct lookups; callers
                    // compare against it, so no real result may equal it.
                    return_jukta_text = "KL";
                    return return_jukta_text;
                }
        }

        /// <summary>
        /// Returns the form that a further part takes when chained after a conjunct. Only the
        /// second argument is tested, so the entry already built has no effect; unlisted parts
        /// return "KL".
        /// </summary>
        private string findNextJukta_half(string val1, string val2)
        {
            if (val2 == "Z")
            {
                //& ext Z = Í
                return_half = "Í";
                return return_half;

            }
            else if (val2 == "b")
            {
                //& ext b = œ

                return_half = "œ";
                return return_half;

            }
            else if (val2 == "e")
            {
                //& ext e = ¦

                return_half = "¦";
                return return_half;

            }
            else if (val2 == "g")
            {
                //& ext g = ¥
                return_half = "¥";
                return return_half;

            }
            else if (val2 == "j")
            {
                //& ext j = ø

                return_half = "ø";
                return return_half;

            }
            else if (val2 == "i")
            {
                //& ext i = «
                return_half = "«";
                return return_half;

            }
            else if (val2 == "h")
            {
                //& ext h = ¨
                return_half = "¨";
                return return_half;

            }
            else
            {
                return_half = "KL";
                return return_half;

            }

        }



        /// <summary>
        /// Returns the first half form of the entry before a marker. Most letters return
        /// themselves, but some change with the following entry. Example: O before L, N or g gives
        /// "•", otherwise "O". Entries not listed, such as " ", digits or null, return "KL", which
        /// blocks the half-join.
        /// </summary>
        private string findNextJukta_half_1st(string val1, string val2)
        {
            if (val1 == "K")
            {
                return_half_val1 = "K";
                return return_half_val1;

            }
            else if (val1 == "L")
            {
                return_half_val1 = "L";
                return return_half_val1;

            }
            else if (val1 == "M")
            {
                return_half_val1 = "M";
                return return_half_val1;

            }
            else if (val1 == "N")
            {
                return_half_val1 = "N";
                return return_half_val1;

            }
            else if (val1 == "O" && (val2 == "L" || val2 == "N" || val2 == "g"))
            {
                return_half_val1 = "•";
                return return_half_val1;

            }

            else if (val1 == "O" && (val2 != "L" && val2 != "N" && val2 != "g"))
            {
                return_half_val1 = "O";
                return return_half_val1;

            }
            else if (val1 == "P" && (val2 == "P" || val2 == "Q" || val2 == "T"))
            {
                return_half_val1 = "”";
                return return_half_val1;

            }
            else if (val1 == "P" && (val2 != "P" && val2 != "Q" && val2 != "T"))
            {
                return_half_val1 = "P";
                return return_half_val1;

            }

            else if (val1 == "Q")
            {
                return_half_val1 = "Q";
                return return_half_val1;

            }
            else if (val1 == "R")
            {
                return_half_val1 = "R";
                return return_half_val1;

            }
            else if (val1 == "S")
            {
                return_half_val1 = "S";
                return return_half_val1;

            }
            else if (val1 == "T")
            {
                return_half_val1 = "T";
                return return_half_val1;

            }
            else if (val1 == "U")
            {
                return_half_val1 = "U";
                return return_half_val1;

            }
            else if (val1 == "V")
            {
                return_half_val1 = "V";
                return return_half_val1;

            }
            else if (val1 == "W")
            {
                return_half_val1 = "W";
                return return_half_val1;

            }
            else if (val1 == "X")
            {
                return_half_val1 = "X";
                return return_half_val1;

            }
            else if (val1 == "Y")
            {
                return_half_val1 = "Y";
                return return_half_val1;

            }
            else if (val1 == "Z")
            {
                return_half_val1 = "Z";
                return return_half_val1;

            }
            else if (val1 == "_")
            {
                return_half_val1 = "_";
                return return_half_val1;

            }
            else if (val1 == "`" && (val2 == "M" || val2 == "N"))
            {
                return_half_val1 = "˜";
                return return_half_val1;

            }

            else if (val1 == "`" && val2 == "f")
            {
                return_half_val1 = "™";
                return return_half_val1;

            }

            else if (val1 == "`" && (val2 != "f" && val2 != "M" && val2 != "N"))
            {
                return_half_val1 = "`";
                return return_half_val1;

            }
            else if (val1 == "a")
            {
                return_half_val1 = "a";
                return return_half_val1;

            }
            else if (val1 == "b" && (val2 == "U" || val2 == "`"))
            {
                return_half_val1 = "›";
                return return_half_val1;

            }

            else if (val1 == "b" && (val2 == "e" || val2 == "Z" || val2 == "_"))
            {
                return_half_val1 = "š";
                return return_half_val1;

            }

            else if (val1 == "b" && (val2 != "U" && val2 != "e" && val2 != "`" && val2 != "Z"))
            {
                return_half_val1 = "b";
                return return_half_val1;

            }

            else if (val1 == "c")
            {
                return_half_val1 = "c";
                return return_half_val1;

            }
            else if (val1 == "d")
            {
                return_half_val1 = "d";
                return return_half_val1;

            }
            else if (val1 == "e")
            {
                return_half_val1 = "e";
                return return_half_val1;

            }
            else if (val1 == "f")
            {
                return_half_val1 = "f";
                return return_half_val1;

            }

            else if (val1 == "g" && (val2 == "c" || val2 == "e" || val2 == "f" || val2 == "g" || val2 == "j"))
            {
                return_half_val1 = "¤";
                return return_half_val1;

            }
            else if (val1 == "g" && (val2 != "c" && val2 != "e" && val2 != "f" && val2 != "g" && val2 != "j"))
            {
                return_half_val1 = "g";
                return return_half_val1;

            }
            else if (val1 == "h")
            {
                return_half_val1 = "h";
                return return_half_val1;

            }
            else if (val1 == "j")
            {
                return_half_val1 = "j";
                return return_half_val1;

            }
            else if (val1 == "k")
            {
                return_half_val1 = "k";
                return return_half_val1;

            }
            else if (val1 == "l" && (val2 == "K" || val2 == "c" || val2 == "g"))
            {
                return_half_val1 = "®";
                return return_half_val1;

            }
            else if (val1 == "l" && (val2 != "K" && val2 != "c" && val2 != "g"))
            {
                return_half_val1 = "l";
                return return_half_val1;

            }
            else if (val1 == "m")
            {
                return_half_val1 = "¯";
                return return_half_val1;

            }
            else if (val1 == "n")
            {
                return_half_val1 = "n";
                return return_half_val1;

            }
            else
            {
                return_half_val1 = "KL";
                return return_half_val1;

            }

        }
        /// <summary>
        /// Returns the second half form of the entry after a marker, often chosen by the letter
        /// before it. Branches are tested in order and the first match returns, so an earlier
        /// general test shadows a later one. Example: K &amp; b gives "è", so with half_1st's "K"
        /// the entry becomes "Kè".
        /// </summary>
        private string findNextJukta_half_2st(string val1, string val2)
        {
            // Tested first, so m or l before K always gets "‹" and never a later K rule.
            if ((val1 == "m" || val1 == "l") && val2 == "K")
            {
                return_half_val2 = "‹";
                return return_half_val2;

            }

            else if (val1 == "O" && val2 == "L")
            {
                return_half_val2 = "L";
                return return_half_val2;

            }

            else if (val1 == "`" && val2 == "M")
            {
                return_half_val2 = "M";
                return return_half_val2;

            }
            else if ((val1 == "O" || val1 == "`") && val2 == "N")
            {
                return_half_val2 = "N";
                return return_half_val2;

            }


            else if (val1 == "P" && val2 == "P")
            {
                return_half_val2 = "P";
                return return_half_val2;

            }
            else if (val1 == "P" && val2 == "Q")
            {
                return_half_val2 = "Q";
                return return_half_val2;

            }
            else if (val1 == "P" && val2 == "T")
            {
                return_half_val2 = "T";
                return return_half_val2;

            }
            else if (val1 == "b" && val2 == "U")
            {
                return_half_val2 = "U";
                return return_half_val2;

            }

            
            else if (val1 == "b" && val2 == "_")
            {
                return_half_val2 = "’";
                return return_half_val2;

            }


            else if ((val1 == "`" || val1 == "g") && val2 == "f")
            {
                return_half_val2 = "¢";
                return return_half_val2;

            }
            else if ((val1 == "g" || val1 == "l" || val1 == "m") && val2 == "c")
            {
                return_half_val2 = "ú";
                return return_half_val2;

            }
            else if (val1 == "m" && val2 == "n")
            {
                return_half_val2 = "’";
                return return_half_val2;

            }
            else if ((val1 == "K" || val1 == "n") && val2 == "Y")
            {
                return_half_val2 = "è";
                return return_half_val2;

            }
            else if (val1 != "K" && val1 != "n" && val2 == "Y")
            {
                return_half_val2 = "œ";
                return return_half_val2;

            }


            else if (val2 == "Z")
            {
                return_half_val2 = "Í";
                return return_half_val2;

            }
            else if (val1 == "K" && val2 == "b")
            {
                return_half_val2 = "è";
                return return_half_val2;

            }
            else if (val1 == "n" && val2 == "b")
            {
                return_half_val2 = "è";
                return return_half_val2;

            }
            else if (val1 != "n" && val1 != "K" && val2 == "b")
            {
                return_half_val2 = "œ";
                return return_half_val2;

            }
            else if ((val1 == "K" || val1 == "R" || val1 == "U" || val1 == "Z" || val1 == "_") && val2 == "e")
            {
                return_half_val2 = "¡";
                return return_half_val2;

            }
            else if ((val1 == "a" || val1 == "e" || val1 == "n") && val2 == "e")
            {
                return_half_val2 = "Ÿ";
                return return_half_val2;

            }
            else if ((val1 == "b" || val1 == "g" || val1 == "m") && val2 == "e")
            {
                return_half_val2 = "^";
                return return_half_val2;

            }
            else if (val1 != "b" && val1 != "g" && val1 != "m" && val1 != "a" && val1 != "e" && val1 != "n" && val1 != "K"  && val1 != "R" && val1 != "U" && val1 != "Z" && val1 != "_" && val2 == "e")
            {
                return_half_val2 = "¦";
                return return_half_val2;

            }

            else if (val1 == "O" && val2 == "g")
            {
                return_half_val2 = "g";
                return return_half_val2;

            }

            else if ((val1 == "g" || val1 == "l" || val1 == "n" || val1 == "m") && val2 == "g")
            {
                return_half_val2 = "§";
                return return_half_val2;

            }

            else if (val1 != "g" && val1 != "l" && val1 != "n" && val1 != "O" && val1 != "m" && val2 == "g")
            {
                return_half_val2 = "¥";
                return return_half_val2;

            }
            else if ((val1 == "K" || val1 == "d" || val1 == "n") && val2 == "j")
            {
                return_half_val2 = "¬";
                return return_half_val2;

            }
            else if (val1 != "K" && val1 != "d" && val1 != "n" && val2 == "j")
            {
                return_half_val2 = "ø";
                return return_half_val2;

            }
            else if (val2 == "`")
            {
                return_half_val2 = "`";
                return return_half_val2;

            }
            else if (val1 == "m" && val2 == "_")
            {
                return_half_val2 = "’";
                return return_half_val2;

            }
            else if (val1 == "m" && val2 == "i")
            {
                return_half_val2 = "«";
                return return_half_val2;

            }
            else
            {
                // No second form, so the caller falls back to copying the marker alone.
                return_half_val2 = "KL";
                return return_half_val2;

            }

        }

        /// <summary>
        /// Opens the document in a new Word instance and writes its plain text to fl_name + ".txt",
        /// replacing any earlier file. File.WriteAllText without an encoding writes UTF-8, which
        /// matches the UTF-8 reader in the click handler. Returns false when Word fails.
        /// </summary>
        private bool rtfToTxt(string fl_name)
        {
            // Interop Open takes its arguments by ref as objects, so the path is boxed here; this
            // local hides the form's fileName field inside this method.
            object fileName = fl_name;
            // Missing.Value passed for every optional Open and Close argument makes Word use its
            // defaults.
            object nullobject = Missing.Value;

            try
            {

                // A new Word instance starts on each call; it is not shown, and only the document
                // is closed below.
                Word.ApplicationClass appWord = new Word.ApplicationClass();



                // Any failure to open, such as an unreadable file, throws and goes to the catch,
                // which makes the handler stop.
                Word.Document openedDoc = appWord.Documents.Open(ref fileName, ref nullobject,
                                       ref nullobject, ref nullobject,
                                       ref nullobject, ref nullobject,
                                       ref nullobject, ref nullobject,
                                       ref nullobject, ref nullobject,
                                       ref nullobject, ref nullobject,
                                       ref nullobject, ref nullobject,
                                       ref nullobject, ref nullobject);

                // In the new instance the document just opened is the active one, so this is the
                // same document as openedDoc.
                Word.Document doc = appWord.ActiveDocument;


                string content;
                // Word's text uses "\r" as the paragraph mark, which the reader in the handler
                // treats as a line end.
                content = doc.Content.Text;



                // The .txt must exist before the handler opens it, which is why the handler checks
                // this method's result first.
                System.IO.File.WriteAllText(fl_name + ".txt", content);





                // Closes the document with Word's defaults.
                openedDoc.Close(ref nullobject, ref nullobject, ref nullobject);

                return true;
            }
            catch (Exception ex)
            {
                // Every exception type lands here, and its own message is shown.
                MessageBox.Show(ex.Message);
                // The caller hides the wait controls and converts nothing on this result.
                return false;
            }
        }
    }
 

}
