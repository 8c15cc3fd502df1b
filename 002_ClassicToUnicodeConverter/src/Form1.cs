/*
 * Converts a user-chosen document into Bengali Unicode text and reopens the result in Word. The
 * document's text uses single Latin and symbol characters as Bengali glyph codes. Start_Click runs
 * the whole job on the UI thread. First, rtfToTxt uses Word to dump the document's plain text to a
 * temporary .txt file. Start_Click then reads that file back, merges one letter pair and reorders
 * the glyph codes in four passes so that vowel signs, র্ and the ্র/্য marks sit in Unicode
 * logical order. It maps each code through FindChar, writes the result as UTF-8 to a new .doc
 * file, deletes the temporary file, and has Word apply the SutonnyOMJ font and resave the output
 * as RTF under the same name. The passes share the texArrayStr field and must run in the shown
 * order, while timer1_Tick only animates the progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;
using System.Reflection;
namespace ClassicToUnicodeConverter
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Working array holding one character of the text per slot, with one extra trailing slot
        /// that stays null. The four reordering passes swap entries inside it in place, and the
        /// final mapping loop reads it from start to end.
        /// </summary>
        string[] texArrayStr;
        /// <summary>
        /// Full path chosen in the open dialog. Both derived file names are built by appending to
        /// it, so "a.doc" gives the temporary "a.doc.txt" and the output "a.doc_conv_Unicode.doc".
        /// </summary>
        string fileName;
        /// <summary>
        /// Holds FindChar's result for the current slot. It is reset to empty before each call, so
        /// a slot whose lookup throws adds nothing to the output.
        /// </summary>
        string fnlChar;
        /// <summary>
        /// Accumulates the converted Unicode text. It is cleared at the start of a run and again
        /// right after it is written out.
        /// </summary>
        string convString;
        int FnlCount;
        /// <summary>
        /// The input text after the A+v merge, which texArrayStr is then split from. It is cleared
        /// at the start of each run because it is built by appending.
        /// </summary>
        string sortedStr;
        /// <summary>
        /// FindChar's working value. It is overwritten with the argument on every call before the
        /// switch runs, so nothing carries over between calls.
        /// </summary>
        string switch_text;
        public Form1()
        {
            // Builds the label, button, progress bar and timer. The label and progress bar start
            // hidden and are only shown while a conversion runs.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the entire conversion synchronously, so the form does not repaint or respond until
        /// this handler returns.
        /// </summary>
        private void Start_Click(object sender, EventArgs e)
        {
            label1.Visible = true;
            progressBar1.Visible = true;
            // The Windows Forms timer raises Tick on the UI thread, so the bar only advances while
            // messages are processed, for example while the open dialog or a message box is
            // showing.
            timer1.Start();
            progressBar1.Value = 30;
            // Both accumulators are cleared here so a second click does not append to the previous
            // run's text.
            convString="";
            sortedStr = "";
            string tex = "";
            string fileType = "";
            int texArray;

            
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog1.FileName;

                //load file
                if (!rtfToTxt(fileName))
                {
                    label1.Visible = false;
                    progressBar1.Visible = false;
                    return;
                }
                // FileShare.None keeps other handles off the temporary file while it is read. The
                // reader must be closed before the file is deleted further down.
                FileStream fs = new FileStream(fileName + ".txt", FileMode.Open, FileAccess.Read, FileShare.None);
                // File.WriteAllText in rtfToTxt writes UTF-8 by default, so reading it back as
                // UTF-8 decodes the same characters.
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                progressBar1.Value = 80;

                string aaa;
                //create write out file
                FileStream fs1 = new FileStream(fileName + "_conv_Unicode.doc", FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs1, Encoding.UTF8);
                int cvvv;
                // ReadLine strips line breaks, and Word's range text separates paragraphs with
                // carriage returns, so each paragraph arrives as one line.
                while ((aaa = sr.ReadLine()) != null)
                {
                    texArray = aaa.Length;
                    // Appends the line's characters one at a time in order, so tex grows by
                    // exactly the whole line.
                    for (cvvv = 0; cvvv < texArray; cvvv++)
                    {
                        fileType = aaa.Substring(cvvv, 1);
                        tex = tex + fileType;
                    }
                    // A single '\r' is appended after every line, so tex always ends with '\r'
                    // when the file has any lines. FindChar passes '\r' through unchanged, so the
                    // breaks survive into the output.
                    char newt = '\r';
                    string newok = Convert.ToString(newt);
                    tex += newok;

                }                
                //sortedASCII
                string tt="";

                // Copies tex into sortedStr while merging the pair "A" then "v" into the
                // independent vowel আ. Without the merge, FindChar would emit অ followed by া. The
                // merged আ matches no FindChar case and is returned unchanged.
                for (int cv = 0; cv < tex.Length; cv++)
                {
                    tt = tex.Substring(cv, 1);
                    // The look-ahead at cv+1 stays in range because the last character of tex is
                    // always '\r', which fails the first test, and && then skips the second. cv++
                    // skips the consumed "v".
                    if (tex.Substring(cv, 1) == "A" && tex.Substring(cv+1,1)== "v")
                    { sortedStr = sortedStr + "আ"; cv++; }
                    else
                    {
                        sortedStr = sortedStr + tt; 
                    }
                }
                //This for ASCII sorting Convert special char
                texArrayStr = new string[sortedStr.Length + 1];
                for (int cv = 0; cv < sortedStr.Length; cv++)
                {
                    texArrayStr[cv] = sortedStr.Substring(cv,1);
                }
                //move forword
                string cvText;
                string aText;
                int count=0;
                // Pass 1 moves each code that FindChar maps to ি, ে or ৈ rightward past the
                // consonant it was typed before. Example: "w","K" becomes "K","w", which maps to ক
                // then ি, giving কি.
                while (count < texArrayStr.Length)
                {
                    try
                    {
                        cvText = texArrayStr[count];
                        // Only these five codes start a shift. Both † and ‡ map to ে, both ˆ and ‰
                        // map to ৈ, and w maps to ি.
                        if (cvText == "w" || cvText == "†" || cvText == "‡" || cvText == "ˆ" || cvText == "‰")
                        {
                            // The first swap always happens. The sign keeps moving right while the
                            // next slot holds a subjoined-form code, or while the slot it just
                            // passed holds a code that FindChar maps to a half form such as ন্ or
                            // চ্. Example: "‡","K","©" becomes "K","©","‡", because © is in the
                            // first list.
                            do
                            {
                                aText = texArrayStr[count + 1];
                                texArrayStr[count + 1] = cvText;
                                texArrayStr[count] = aText;
                                count++;
                              
                            }
                            while (texArrayStr[count + 1] == "¦" || texArrayStr[count + 1] == "¡" || texArrayStr[count + 1] == "^" || texArrayStr[count + 1] == "Ÿ" || texArrayStr[count + 1] == "¥" || texArrayStr[count + 1] == "§" || texArrayStr[count + 1] == "œ" || texArrayStr[count + 1] == "è" || texArrayStr[count + 1] == "©" || texArrayStr[count + 1] == "ø" || texArrayStr[count + 1] == "¬" || texArrayStr[count + 1] == "¢" || texArrayStr[count + 1] == "£" || texArrayStr[count + 1] == "¿" || texArrayStr[count + 1] == "‘" || texArrayStr[count + 1] == "Í" || texArrayStr[count + 1] == "Œ" || texArrayStr[count + 1] == "’" || texArrayStr[count + 1] == "‹" || texArrayStr[count + 1] == "¨" || texArrayStr[count + 1] == "ª" || texArrayStr[count + 1] == "Ö" || texArrayStr[count + 1] == "«" || texArrayStr[count - 1] == "¤" || texArrayStr[count - 1] == "›" || texArrayStr[count - 1] == "š" || texArrayStr[count - 1] == "™" || texArrayStr[count - 1] == "˜" || texArrayStr[count - 1] == "®" || texArrayStr[count - 1] == "¯" || texArrayStr[count - 1] == "—" || texArrayStr[count - 1] == "”" || texArrayStr[count - 1] == "•");
                        }
                    }
                    catch (Exception ewww)
                    {}
                    // After a shift, count already points at the moved sign, so this step resumes
                    // the scan just past it. If count+1 runs past the array, the read throws and
                    // the empty catch ends the shift for that sign.
                    count++;
                }
                //move prev
                
                string bText;
                // Pass 2 scans backward and moves each © (FindChar gives র্) left in front of the
                // consonant it follows. It must run after pass 1, which lets vowel signs jump over
                // ©. Example: "‡K©" becomes "K©‡" in pass 1, then "©K‡" here, which maps to র্কে.
                // The first read at index Length throws and is swallowed, so the scan starts at
                // the null slot.
                int count2 = texArrayStr.Length;
                while (count2 >= 0)
                {
                    try
                    {
                        cvText = texArrayStr[count2];
                        if (cvText == "©")
                        {
                            // While the left neighbour is a subjoined code, a ং/ঃ/ঁ code, or sits
                            // just after a half-form code, © keeps moving left. The count2 > 1
                            // guard keeps the index count2-2 from going negative.
                            while(texArrayStr[count2 - 1] == "¦" || texArrayStr[count2 - 1] == "¡" || texArrayStr[count2 - 1] == "^" || texArrayStr[count2 - 1] == "Ÿ" || texArrayStr[count2 - 1] == "¥" || texArrayStr[count2 - 1] == "§" || texArrayStr[count2 - 1] == "œ" || texArrayStr[count2 - 1] == "è" || texArrayStr[count2 - 1] == "ø" || texArrayStr[count2 - 1] == "¬" || texArrayStr[count2 - 1] == "¢" || texArrayStr[count2 - 1] == "£" || texArrayStr[count2 - 1] == "¿" || texArrayStr[count2 - 1] == "‘" || texArrayStr[count2 - 1] == "Í" || texArrayStr[count2 - 1] == "Œ" || texArrayStr[count2 - 1] == "’" || texArrayStr[count2 - 1] == "‹" || texArrayStr[count2 - 1] == "¨" || texArrayStr[count2 - 1] == "ª" || texArrayStr[count2 - 1] == "Ö" || texArrayStr[count2 - 1] == "«" || texArrayStr[count2 - 1] == "s" || texArrayStr[count2 - 1] == "t" || texArrayStr[count2 - 1] == "u" || (count2 > 1 && (texArrayStr[count2 - 2] == "¤" || texArrayStr[count2 - 2] == "›" || texArrayStr[count2 - 2] == "š" || texArrayStr[count2 - 2] == "™" || texArrayStr[count2 - 2] == "˜" || texArrayStr[count2 - 2] == "®" || texArrayStr[count2 - 2] == "¯" || texArrayStr[count2 - 2] == "—" || texArrayStr[count2 - 2] == "”" || texArrayStr[count2 - 2] == "•")))
                            {
                                bText = texArrayStr[count2 - 1];
                                texArrayStr[count2 - 1] = cvText;
                                texArrayStr[count2] = bText;

                                count2--;
                            }
                            // This final swap is unconditional, so © always moves at least one
                            // place left, over the consonant itself. If © is already at index 0,
                            // the read at -1 throws and the catch leaves it there.
                            bText = texArrayStr[count2 - 1];
                            texArrayStr[count2 - 1] = cvText;
                            texArrayStr[count2] = bText;
                            count2--;
                        }
                    }
                    catch (Exception ewww) { }
                    // Continues the backward scan from the slot left of wherever © ended up.
                    count2--;
                }



                //move prev
                string cvText2;
                int count3;
                // Pass 3 moves each code that FindChar maps to ং, ঃ or ঁ rightward past any
                // following vowel signs and ্র/্য codes. Example: "K","s","v" becomes "K","v","s",
                // which maps to কাং.
                for (count3 = 0; count3 < texArrayStr.Length; count3++)
                {
                    try
                    {
                        cvText2 = texArrayStr[count3];
                        if (cvText2 == "s" || cvText2 == "t" || cvText2 == "u")
                        {

                        // The null end slot matches none of these codes, and an index past the end
                        // throws into the empty catch, so the shift stops at the last character.
                        while(texArrayStr[count3 + 1] == "v" || texArrayStr[count3 + 1] == "w" || texArrayStr[count3 + 1] == "x" || texArrayStr[count3 + 1] == "y" || texArrayStr[count3 + 1] == "z" || texArrayStr[count3 + 1] == "–" || texArrayStr[count3 + 1] == "æ" || texArrayStr[count3 + 1] == "„" || texArrayStr[count3 + 1] == "…" || texArrayStr[count3 + 1] == "†" || texArrayStr[count3 + 1] == "‡" || texArrayStr[count3 + 1] == "ˆ" || texArrayStr[count3 + 1] == "‰" || texArrayStr[count3 + 1] == "Š" || texArrayStr[count3 + 1] == "¨" || texArrayStr[count3 + 1] == "ª" || texArrayStr[count3 + 1] == "Ö" || texArrayStr[count3 + 1] == "«" || texArrayStr[count3 + 1] == "~" || texArrayStr[count3 + 1] == "‚" || texArrayStr[count3 + 1] == "ƒ")
                            {
                                bText = texArrayStr[count3 + 1];
                                texArrayStr[count3 + 1] = cvText2;
                                texArrayStr[count3] = bText;
                                // count3 is advanced along with the moving mark, so the for loop's
                                // own increment resumes after it.
                                count3++;
                            }
                        }
                    }
                    catch (Exception ewww)
                    { }
                }

                 //move previus
                string cvText3;
                // Pass 4 scans backward and moves each code that FindChar maps to ্র or ্য left
                // past vowel signs, putting it directly after its consonant. Example: "K","v","ª"
                // becomes "K","ª","v", giving ক্রা. As in pass 2, the first read at index Length
                // throws and is swallowed.
                int count4=texArrayStr.Length;
                while(count4 >=0)
                {
                    try
                    {
                        cvText3 = texArrayStr[count4];
                        if (cvText3 == "ª" || cvText3 == "Ö" || cvText3 == "«" || cvText3 == "¨")
                        {
                            // Unlike pass 2, there is no unconditional extra swap here, so a mark
                            // with no vowel sign to its left stays in place.
                            while(texArrayStr[count4 - 1] == "v" || texArrayStr[count4 - 1] == "w" || texArrayStr[count4 - 1] == "x" || texArrayStr[count4 - 1] == "y" || texArrayStr[count4 - 1] == "z" || texArrayStr[count4 - 1] == "–" || texArrayStr[count4 - 1] == "æ" || texArrayStr[count4 - 1] == "„" || texArrayStr[count4 - 1] == "…" || texArrayStr[count4 - 1] == "†" || texArrayStr[count4 - 1] == "‡" || texArrayStr[count4 - 1] == "ˆ" || texArrayStr[count4 - 1] == "‰" || texArrayStr[count4 - 1] == "Š" || texArrayStr[count4 - 1] == "~" || texArrayStr[count4 - 1] == "‚" || texArrayStr[count4 - 1] == "ƒ")
                            {
                                bText = texArrayStr[count4 - 1];
                                texArrayStr[count4 - 1] = cvText3;
                                texArrayStr[count4] = bText;

                                count4--;
                            }
                        }
                    }
                    catch (Exception ewww)
                    {
                    }
                    count4--;
                }
                
                // Maps every slot, including the trailing null one, through FindChar in array
                // order. A code with no case is returned unchanged, so spaces, '\r' and আ pass
                // straight through.
                for (int count1 = 0; count1 < texArrayStr.Length; count1++)
                {
                    fnlChar = "";
                    cvText = texArrayStr[count1];
                    try
                    {
                        string ress=FindChar(cvText);
                        fnlChar = ress;
                    }
                    catch (Exception ewww)
                    {
                        // Shows any exception from the lookup. fnlChar is still empty at that
                        // point, so the slot contributes nothing.
                        MessageBox.Show(" razav "+ewww);
                    }
                    // Concatenation treats a null fnlChar as empty, which is how the extra null
                    // slot disappears from the output.
                    convString = convString + fnlChar;
                }

                //to Write file
                sw.WriteLine(convString);
                // Cleared so the next click starts from an empty accumulator.
                convString = "";

                // The writer is closed before Word opens the output, so all buffered text is
                // flushed to disk first.
                sw.Close();
                // The reader must be closed before the delete below, because the file was opened
                // with FileShare.None.
                sr.Close();
                MessageBox.Show("Conversion Complete");
                FileInfo fileInfo = new FileInfo(fileName + ".txt");
                // Removes the temporary plain-text dump that rtfToTxt wrote.
                fileInfo.Delete();
                
                
                

                object missValue = System.Reflection.Missing.Value;
                object filename = fileName + "_conv_Unicode.doc";
                // Starts a new Word instance. It is made visible and never quit here, so the
                // converted document stays open for the user.
                ApplicationClass wordApp = new ApplicationClass();
                Document aDoc = wordApp.Documents.Open(ref filename, ref missValue, ref missValue, ref missValue, ref missValue,
                                  ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue,
                   ref missValue, ref missValue, ref missValue, ref missValue, ref missValue);
                wordApp.Visible = true;
                Microsoft.Office.Interop.Word.Selection CurSel = wordApp.Selection;
                // Selects the whole main text so that the font name and size apply to every
                // converted character.
                CurSel.WholeStory();
                CurSel.Font.Name = "SutonnyOMJ";
                CurSel.Font.Size = 16;

                object file = filename;
                // Saving in RTF format keeps the font setting in the file. The target path is the
                // same one that was opened, so the UTF-8 text file is overwritten with an RTF
                // document under its .doc name.
                object format = WdSaveFormat.wdFormatRTF;
                object encoding = Microsoft.Office.Core.MsoEncoding.msoEncodingUTF8;
                object ReadOnly = false;
                object isvisible = false;
                object BackupPath = false;
                object bNoEncoding = true;
                object defalt = true;
                object UseTextFileConverter = false;
                object missingObj = Type.Missing;
                object replacebad = false;
                object ending = WdLineEndingType.wdCRLF;
                object prnConv = false;

                // Every optional SaveAs argument is passed as Type.Missing, so Word's defaults
                // apply to everything except the file name and format.
                aDoc.SaveAs(ref file, ref format, ref missingObj, ref missingObj, ref missingObj,
                        ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj,
                        ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj,
                        ref missingObj);
                
                // The progress UI is hidden again at the end of a run.
                label1.Visible = false;
                progressBar1.Visible = false;
            }
            else
            {
                // Reached when the dialog is cancelled. The progress UI is hidden, and the timer
                // is still running.
                label1.Visible = false;
                progressBar1.Visible = false;
                // Forces an immediate repaint so the hidden controls disappear at once.
                this.Refresh();
            }
        }
        /// <summary>
        /// Maps one glyph code to its Bengali Unicode text through a single switch. Several codes
        /// can share one result, such as four codes for ু, and some results are whole conjuncts.
        /// Any input with no case, including null, is returned unchanged.
        /// </summary>
        public string FindChar(string str)
          
        {
            // The input is stored first, so a value that matches no case is what gets returned.
            switch_text = str;
            switch (switch_text)
            {
                case "-": switch_text ="-";
                    break;
                // The dollar sign is mapped to the taka sign ৳.
                case "$": switch_text = "৳";
                    break;
                case "!": switch_text = "!";
                    break;
                case "#": switch_text = "#";
                    break;
                case "&": 
                    // Gives the virama followed by U+200C, the zero-width non-joiner. This shows
                    // an explicit hasanta instead of letting the consonants form a conjunct.
                    switch_text =  "্\u200C";
                    break;
                case "(": 
                    switch_text =  "(";
                    break;
                case ")": 
                    switch_text = ")";
                    break;
                case "{": switch_text = "{";
                    break;
                case "}": switch_text = "}";
                    break;
                case "[": 
                    switch_text = "[";
                    break;
                case "*": switch_text = "*";
                    break;
                case "+": 
                    switch_text = "+";
                    break;
                case ",": switch_text = ",";
                    break;
                case "Ñ":
                    switch_text = "-";
                    break;
                case ".": 
                    switch_text =".";
                    break;
                // Digits 0 to 9 map one-for-one to the Bengali digits ০ to ৯.
                case "0": 
                    switch_text = "০";
                    break;
                case "1": 
                    switch_text = "১";
                    break;
                case "2": 
                    switch_text = "২";
                    break;
                case "3": 
                    switch_text =  "৩";
                    break;
                case "4": switch_text =  "৪";
                    break;
                case "5": switch_text =  "৫";
                    break;
                case "6": switch_text = "৬";
                    break;
                case "7": switch_text = "৭";
                    break;
                case "8": switch_text = "৮";
                    break;
                case "9": switch_text =  "৯";
                    break;
                case ":": switch_text =  ":";
                    break;
                case "?": switch_text ="?";
                    break;
                // The bar becomes the danda followed by a space, so this one code adds two
                // characters to the output.
                case "|": switch_text = "। ";
                    break;
                case "Ò": switch_text =  "“";
                    break;
                case "Ó": switch_text =  "”";
                    break;
                case "Ô": switch_text =  "‘";
                    break;
                case "Õ": switch_text =  "’";
                    break;
                case "%":
                    switch_text = "%";
                    break;
                case "]":
                    switch_text = "]";
                    break;
                case "/":
                    switch_text = "/";
                    break;
                case ";":
                    switch_text = ";";
                    break;

                case "=":
                    switch_text = "=";
                    break;
                case "@": 
                    switch_text =  "ӯ";
                    break;
                case "A": 
                    switch_text =  "অ";
                    break;
                case "B": 
                    switch_text =  "ই";
                    break;
                case "C": 
                    switch_text =  "ঈ";
                    break;
                case "D":
                    switch_text =  "উ";
                    break;
                case "E": 
                    switch_text = "ঊ";
                    break;
                case "F":
                    switch_text =  "ঋ";
                    break;
                case "G":
                    switch_text = "এ";
                    break;
                case "H":
                    switch_text = "ঐ";
                    break;
                case "I": switch_text =  "ও";
                    break;
                case "J": 
                    switch_text = "ঔ";
                    break;
                case "K":
                    switch_text = "ক";
                    break;
                case "L":
                    switch_text = "খ";
                    break;
                case "M":
                    switch_text =  "গ";
                    break;
                case "N": 
                    switch_text = "ঘ";
                    break;
                case "O": 
                    switch_text = "ঙ";
                    break;
                case "P":
                    switch_text = "চ";
                    break;
                case "Q":
                    switch_text =  "ছ";
                    break;
                case "R":
                    switch_text = "জ";
                    break;
                case "S": 
                    switch_text = "ঝ";
                    break;
                case "T": 
                    switch_text = "ঞ";
                    break;
                case "U": 
                    switch_text = "ট";
                    break;
                case "V": 
                    switch_text = "ঠ";
                    break;
                case "W": 
                    switch_text =  "ড";
                    break;
                case "X": 
                    switch_text = "ঢ";
                    break;
                case "Y": 
                    switch_text =  "ণ";
                    break;
                case "Z": 
                    switch_text = "ত";
                    break;
                case "_": 
                    switch_text = "থ";
                    break;
                case "`": 
                    switch_text = "দ";
                    break;
                case "a": 
                    switch_text = "ধ";
                    break;
                case "b": 
                    switch_text = "ন";
                    break;
                case "c": 
                    switch_text = "প";
                    break;
                case "d": 
                    switch_text = "ফ";
                    break;
                case "f": 
                    switch_text = "ভ";
                    break;
                case "g": 
                    switch_text = "ম";
                    break;
                case "h": 
                    switch_text = "য";
                    break;
                case "i":
                    switch_text = "র";
                    break;
                case "j":
                    switch_text = "ল";
                    break;
                case "k": 
                    switch_text = "শ";
                    break;
                case "l": 
                    switch_text = "ষ";
                    break;
                case "m": 
                    switch_text = "স";
                    break;
                case "n": 
                    switch_text = "হ";
                    break;
                case "o": 
                    switch_text = "ড়";
                    break;
                case "p": 
                    switch_text = "ঢ়";
                    break;
                case "q": 
                    switch_text =  "য়";
                    break;
                case "r": 
                    switch_text = "ৎ";
                    break;
                case "s": 
                    switch_text = "ং";
                    break;
                case "t": 
                    switch_text =  "ঃ";
                    break;
                case "u": 
                    switch_text =  "ঁ";
                    break;
                case "v": 
                    switch_text =  "া";
                    break;
                case "w": 
                    switch_text =  "ি";
                    break;
                case "x": 
                    switch_text =  "ী";
                    break;
                case "y": 
                    switch_text =  "ু";
                    break;
                case "z": 
                    // z, –, and æ all give the same sign ু as y, so variant glyph codes collapse
                    // to one Unicode character.
                    switch_text =  "ু";
                    break;
                case "–": 
                    switch_text =  "ু";
                    break;
                case "æ": 
                    switch_text =  "ু";
                    break;
                case "„": 
                    switch_text =  "ৃ";
                    break;
                case "…": 
                    switch_text =  "ৃ";
                    break;
                case "†": 
                    switch_text =  "ে";
                    break;
                case "‡": 
                    switch_text =  "ে";
                    break;
                case "ˆ": 
                    switch_text =  "ৈ";
                    break;
                case "‰": 
                    switch_text =  "ৈ";
                    break;
                case "Š": 
                    switch_text =  "ৗ";
                    break;
                // The four codes ¦, ¡, ^ and Ÿ all give ্ব. They are also in pass 1's list of
                // codes that a moved vowel sign passes over.
                case "¦": 
                    switch_text =  "্ব";
                    break;
                case "¡": 
                    switch_text =  "্ব";
                    break;
                case "^": 
                    switch_text =  "্ব";
                    break;
                case "Ÿ": 
                    switch_text = "্ব";
                    break;
                case "¥": 
                    switch_text =  "্ম";
                    break;
                case "§": 
                    switch_text =  "্ম";
                    break;
                // ¤ gives a plain ম. Pass 1 treats it as a half-form code, so a vowel sign keeps
                // moving past the code that follows it.
                case "¤": 
                    switch_text = "ম";
                    break;
                case "¨": 
                    switch_text =  "্য";
                    break;
                case "ñ": 
                    switch_text =  "শ্ছ";
                    break;
                case "ÿ": 
                    switch_text =  "ক্ষ";
                    break;
                case "·": 
                    switch_text =  "ক্স";
                    break;
                case "´": 
                    switch_text =  "ক্ন";
                    break;
                case "²": 
                    switch_text =  "ক্ষ্ম";
                    break;
                case "¸": 
                    switch_text =  "গু";
                    break;
                case "º": 
                    switch_text =  "গ্দ";
                    break;
                case "»": 
                    switch_text =  "গ্ধ";
                    break;
                case "¼": 
                    switch_text =  "ঙ্ক";
                    break;
                case "½": 
                    switch_text =  "ঙ্গ";
                    break;
                case "e": 
                    switch_text =  "ব";
                    break;
                case "œ": 
                    switch_text =  "্ন";
                    break;
                case "è": 
                    switch_text =  "্ন";
                    break;
                // › gives ন্ with a virama, so the next consonant joins it into a conjunct.
                case "›": 
                    switch_text =  "ন্";
                    break;
                case "š": 
                    switch_text =  "ন";
                    break;
                // © gives র্. Pass 2 has already moved it before the consonant it was typed after,
                // which is where Unicode expects it.
                case "©": 
                    switch_text =  "র্";
                    break;
                // ª, Ö and « all give ্র. Pass 4 has placed them directly after their consonant
                // and before any vowel sign.
                case "ª": 
                    switch_text =  "্র";
                    break;
                case "Ö": 
                    switch_text =  "্র";
                    break;
                case "«": 
                    switch_text =  "্র";
                    break;
                case "ø": 
                    switch_text =  "্ল";
                    break;
                case "¬": 
                    switch_text =  "্ল";
                    break;
                case "°": 
                    switch_text =  "ক্ক";
                    break;
                case "±": 
                    switch_text =  "ক্ট";
                    break;
                case "³": 
                    switch_text =  "ক্ত";
                    break;
                case "µ": 
                    switch_text =  "ক্র";
                    break;
                case "¾": 
                    switch_text =  "জ্জ";
                    break;
                case "À": 
                    switch_text =  "জ্ঝ";
                    break;
                case "Á": 
                    switch_text =  "জ্ঞ";
                    break;
                case "Â": 
                    switch_text =  "ঞ্চ";
                    break;
                case "Ã": 
                    switch_text =  "ঞ্ছ";
                    break;
                case "Ä": 
                    switch_text =  "ঞ্জ";
                    break;
                case "Å": 
                    switch_text =  "ঞ্ঝ";
                    break;
                case "Æ": 
                    switch_text =  "ট্ট";
                    break;
                case "Ç": 
                    switch_text =  "ড্ড";
                    break;
                case "È": 
                    switch_text =  "ণ্ট";
                    break;
                case "É": 
                    switch_text =  "ণ্ঠ";
                    break;
                case "Ð": 
                    switch_text =  "ণ্ড";
                    break;
                case "Î": 
                    switch_text =  "ত্র";
                    break;
                case "Ë": 
                    switch_text =  "ত্ত";
                    break;
                case "Ï": 
                    switch_text =  "দ্দ";
                    break;
                case "Ø": 
                    switch_text =  "দ্ব";
                    break;
                case "×": 
                    switch_text =  "দ্ধ";
                    break;
                case "Ù": 
                    switch_text =  "দ্ম";
                    break;
                case "™¢": 
                    switch_text =  "দ্ভ";
                    break;
                case "Ú": 
                    switch_text =  "ন্ঠ";
                    break;
                case "Û": 
                    switch_text =  "ন্ড";
                    break;
                case "Ü": 
                    switch_text =  "ন্ধ";
                    break;
                case "Ý": 
                    switch_text =  "ন্স";
                    break;
                case "ß": 
                    switch_text =  "প্ত";
                    break;
                case "à": 
                    switch_text =  "প্প";
                    break;
                case "á": 
                    switch_text =  "প্স";
                    break;
                case "â": 
                    switch_text =  "ব্জ";
                    break;
                case "ã": 
                    switch_text =  "ব্দ";
                    break;
                case "ä": 
                    switch_text =  "ব্ধ";
                    break;
                case "å": 
                    switch_text =  "ভ্র";
                    break;
                case "é": 
                    switch_text =  "ল্ক";
                    break;
                case "ê": 
                    switch_text =  "ল্গ";
                    break;
                case "ë": 
                    switch_text =  "ল্ট";
                    break;
                case "ì": 
                    switch_text =  "ল্ড";
                    break;
                case "í": 
                    switch_text =  "ল্প";
                    break;
                case "î": 
                    switch_text =  "ল্ফ";
                    break;
                case "ï": 
                    switch_text =  "শু";
                    break;
                case "ð": 
                    switch_text =  "শ্চ";
                    break;
                case "ò": 
                    switch_text =  "ষ্ণ";
                    break;
                case "ó": 
                    switch_text =  "ষ্ট";
                    break;
                case "ô": 
                    switch_text =  "ষ্ঠ";
                    break;
                case "õ": 
                    switch_text =  "ষ্ফ";
                    break;
                case "ö": 
                    switch_text =  "স্খ";
                    break;
                case "÷": 
                    switch_text =  "স্ট";
                    break;
                case "û": 
                    switch_text =  "হু";
                    break;
                case "ý": 
                    switch_text =  "হ্ন";
                    break;
                case "þ": 
                    switch_text =  "হ্ম";
                    break;
                case "›U": 
                    switch_text =  "ন্ট";
                    break;
                case "~": 
                    // ~, ‚ and ƒ all give ূ. They are in the vowel-sign lists used by passes 3 and
                    // 4.
                    switch_text =  "ূ";
                    break;
                case "‚": 
                    switch_text =  "ূ";
                    break;
                case "ƒ": 
                    switch_text =  "ূ";
                    break;
                case "™": 
                    switch_text =  "দ";
                    break;
                case "˜": 
                    switch_text =  "দ";
                    break;
                case "¢": 
                    switch_text =  "্ভ";
                    break;
                case "£": 
                    switch_text =  "্ভ্র";
                    break;
                case "®": 
                    switch_text =  "ষ";
                    break;
                case "¯": 
                    switch_text =  "স";
                    break;
                case "¿": 
                    switch_text =  "্ত্র";
                    break;
                case "‘": 
                    switch_text =  "্তু";
                    break;
                case "Œ": 
                    switch_text =  "্ক্র";
                    break;
                case "—": 
                    switch_text =  "ড়";
                    break;
                case "’": 
                    switch_text =  "্থ";
                    break;
                case "”": 
                    switch_text =  "চ্";
                    break;
                case "•": 
                    switch_text =  "ঙ্";
                    break;
                case "‹": 
                    switch_text = "্ক";
                    break;
                case "−": 
                    switch_text =  "ণ্ঢ";
                    break;
                case " ": switch_text =  " ";
                    break;
                case "Í": 
                    switch_text =  "্ত";
                    break;
                case "ú": 
                    switch_text =  "্প";
                    break;
                case "Ì": 
                    switch_text =  "ত্থ";
                    break;
                case "Þ": 
                    switch_text =  "প্ট";
                    break;
                case "ù": 
                    switch_text =  "স্ফ";
                    break;
            }
            // No default case exists, so an unmatched input comes back as it was given, and null
            // comes back as null.
            return switch_text;
        }
        

            //ConvertRtfToTxt
            private bool rtfToTxt(string fl_name)
            {

                // Opens the chosen file in a new Word instance and writes its main text to fl_name
                // + ".txt". It returns true on success and false after showing the error, and
                // Start_Click only continues on true.
                object filename_g = fl_name;

                // Missing.Value tells Word to use its default for each optional Open and Close
                // parameter.
                object missingg = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Word.ApplicationClass WordApp = null;

                try
                {
                    WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

                    Microsoft.Office.Interop.Word.Document aaa = WordApp.Documents.Open(ref filename_g,
                                      ref missingg, ref missingg, ref missingg, ref missingg, ref missingg,
                                      ref missingg, ref missingg, ref missingg, ref missingg, ref missingg,
                     ref missingg, ref missingg, ref missingg, ref missingg, ref missingg);

                    // The document opened just above is the active one, so its text is what gets
                    // read.
                    Document thisDoc = WordApp.ActiveDocument;
                    // Content covers the main text only. In Range.Text, paragraphs end with '\r',
                    // which the later ReadLine splits on.
                    string docText = thisDoc.Content.Text;
                    // Overwrites any existing file of that name. WriteAllText encodes as UTF-8 by
                    // default, matching the reader in Start_Click.
                    System.IO.File.WriteAllText(fl_name + ".txt", docText);
                    thisDoc.Close(ref missingg, ref missingg, ref missingg);
                    // Quits this Word instance so it does not stay running after the text has been
                    // extracted.
                    WordApp.Quit(ref missingg, ref missingg, ref missingg);
                    return true;
                }
                catch (Exception er)
                {
                    // On failure Word is quit, the error is shown and Start_Click converts nothing.
                    if (WordApp != null)
                    {
                        // Word is only quit if it was created. An exception from the constructor
                        // itself leaves WordApp null.
                        WordApp.Quit(ref missingg, ref missingg, ref missingg);
                    }
                    MessageBox.Show(er.Message);
                    return false;


                }

            }

            /// <summary>
            /// Advances the progress bar by 5 on each tick and wraps it back to 0 once it passes
            /// 999, giving a looping animation.
            /// </summary>
            private void timer1_Tick(object sender, EventArgs e)
            {
                progressBar1.Value = progressBar1.Value +5;
                // Every value set in Start_Click (30 and 80) and every step here is a multiple of
                // 5, so the largest value reached is 995 + 5 = 1000. That equals Maximum, which
                // triggers the wrap to 0.
                if (progressBar1.Value > 999)
                    progressBar1.Value = 0;
            }

    }
    
}
