/*
 * Converts the text of a document between two sets of character strings and writes the result back
 * through Word. Both button handlers follow the same path. rtfToTxt has Word extract the plain
 * text into a side file, and the handler reads it back and splits it into one-character strings. A
 * greedy loop then merges runs that the lookup maps, and Word reopens the output file to apply a
 * fixed font and save it. Start_Click looks entries up in an XML table beside the executable
 * through FindChar, and Start1_Click uses the fixed switch in FindChar1. Both handlers share the
 * form fields fileName, texArrayStr, fnlChar and convString, and each resets them before use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Text;
using System.IO;
using System.Drawing;
using System.Xml;

namespace ClassicToEkattorConverter
{
    /// <summary>
    /// A small window with two visible buttons, each starting one conversion direction on a file
    /// chosen in a dialog. A hidden label shows a wait message while a conversion runs.
    /// </summary>
    public class Classic2Ekattor : Form
    {
        /// <summary>
        /// The input text with one character per slot, where slot j holds the j-th character of the
        /// assembled text. The greedy loop builds its windows from consecutive slots and moves its
        /// count through this array. It is rebuilt on every conversion.
        /// </summary>
        private String[] texArrayStr;
        /// <summary>
        /// The path picked in the dialog. The side file is this path plus ".txt", and the output is
        /// this path plus "_conv_Ekattor.doc", so both are created next to the source file.
        /// </summary>
        String fileName;
        /// <summary>
        /// Mapped text for the window currently being grown. It is reset at the start of each pass
        /// and appended to convString once the window stops growing.
        /// </summary>
        String fnlChar;
        /// <summary>
        /// Collects the whole converted text pass by pass before it is written in one call. Each
        /// handler sets it to empty at its start, so one run does not carry text into the next.
        /// </summary>
        String convString;
        int FnlCount;        

        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.DataGridView dataGridView1;        
        CharCombination combClass = new CharCombination();
        private Button btnLnkInputComb;

        /// <summary>
        /// Designer container for components, released in Dispose. No component is added to it in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button Start1;
        private Label label1;

        public Classic2Ekattor()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Runs the XML-table conversion for one chosen file. First Word extracts the text. The
        /// lines are joined with a carriage return after each, split into characters and mapped
        /// greedily through FindChar. The result is written to a new file, which Word opens, sets
        /// in one font at size 16 and saves as RTF. All of this runs on the UI thread, so the form
        /// does not respond until the handler returns.
        /// </summary>
        private void Start_Click(object sender, EventArgs e)
        {            
            // The wait label is shown before the dialog opens and is hidden again on each of the
            // three normal exits: cancel, Word failure and completion.
            label1.Visible = true;
            convString = "";
            // Starts as null. Appending a string to a null string yields that string, so the first
            // character read begins the text without any special case.
            string resultString=null;
      
            String str1,str2, str3, str4,str5;
            int length=0;

            OpenFileDialog ofd = new OpenFileDialog();

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                fileName = ofd.FileName;            

                // Writes the document's plain text to "<name>.txt". If Word fails, nothing is
                // converted.
                if (!rtfToTxt(fileName))
                {
                    label1.Visible = false;
                    return;
                }
                
                // FileShare.None keeps other processes from opening the side file while it is
                // being read. The reader has to be closed before the file can be deleted further
                // down.
                FileStream aFile = new FileStream(fileName+".txt", FileMode.Open,
                                     FileAccess.Read, FileShare.None);
                // Read as UTF-8. This matches the default encoding of File.WriteAllText in
                // rtfToTxt, so characters outside ASCII come back unchanged.
                StreamReader sr = new StreamReader(aFile,System.Text.Encoding.UTF8);
              
                /***************Wrtie the File*********************/                            

                FileStream aFile1 = new FileStream(fileName+"_conv_Ekattor.doc", FileMode.Create, FileAccess.Write);
                // The output holds plain UTF-8 text even though its name ends in .doc.
                // FileMode.Create replaces any earlier output made from the same source.
                StreamWriter txtWriter = new StreamWriter(aFile1,System.Text.Encoding.UTF8); 

                // ReadLine removes the line end, whether it is \r, \n or \r\n, and the loop adds
                // back exactly one '\r' after each line. Word separates paragraphs in Content.Text
                // with '\r', so paragraph breaks keep their form. For example, text "ab\rc\r"
                // reads as lines "ab" and "c" and is rebuilt as "ab\rc\r".
                while ( (str1 = sr.ReadLine()) != null)
                {      
                    length = str1.Length;    

                     // Appends the line one character at a time. The result is the same as
                     // appending str1 whole.
                     for (int i = 0; i < length; i++)
                     {                            
                         str2 = str1.Substring(i, 1);
                         resultString += str2;                                                
                     }                      
                     char endLine= '\r';
                     string endDocLine=Convert.ToString(endLine);
                     resultString += endDocLine;                  
                }

                // One slot per character, plus 100 slots past the text that stay null. A pass that
                // starts on a null slot adds nothing to the output, because FindChar returns the
                // null it was given and appending null to a string adds no characters.
                texArrayStr = new String[resultString.Length+100]; 
                                             
                // Each slot holds a one-character string, so a window is built by plain
                // concatenation. Substring(j, 1) takes a single UTF-16 unit, so a surrogate pair
                // ends up in two slots.
                for (int j = 0; j < resultString.Length; j ++)
                {                   
                    texArrayStr[j] = resultString.Substring(j, 1);
                    
                }     
                                   
                // Greedy matching. Each pass starts a window at the current character and keeps
                // appending the next character while the widened window has an entry, that is,
                // while its lookup gives something other than the window itself. On each
                // successful widening, count moves past the absorbed character and fnlChar holds
                // the latest mapped result. For example, with source "ab", "a" is looked up first,
                // then "ab". If "ab" has an entry, both characters are consumed in one pass.
                for(int count=0; count <= (texArrayStr.Length); count++)  
                {
                    // Cleared at each pass so that no mapping from the previous window can leak
                    // into this one.
                    fnlChar = "";
                    str3 = texArrayStr[count];
                    str4 = str3;
                    // The one-character window is taken without a check. When FindChar has no row
                    // for it, it returns the character unchanged, so unmapped characters pass to
                    // the output as they are.
                    str5 = FindChar(str3);
                    fnlChar = str5;                   

                    // Ends at the first widened window with no entry, or when count reaches the
                    // end of the array. FindChar returns its input when no row matches.
                    do
                    {
                        // The next slot is only read while count is inside the array. The outer
                        // for loop then moves past the slots this pass consumed.
                        if (count < texArrayStr.Length)
                        {
                            try
                            {
                                // At the last slot, count + 1 is past the end and the indexer
                                // throws. The catch below turns this into the end of the window.
                                str3 = texArrayStr[count + 1];
                                str4 += str3;
                                str5 = FindChar(str4);
                                // A window with no entry is the stop signal. It is not applied, so
                                // fnlChar keeps the last mapping that was accepted.
                                if (str5 != str4)
                                {
                                    fnlChar = str5;
                                    count++;
                                }
                            }
                            catch (Exception)
                            {
                                // Here count moves from Length - 1 to Length. In a do-while,
                                // continue jumps straight to the loop condition, and count <
                                // texArrayStr.Length is now false, so widening stops.
                                count++;                                
                                continue;
                            }
                        }                       
                    }
                    while (str5 != str4 && (count < texArrayStr.Length));
                   
                    // On leaving the inner loop, count points at the last slot this pass consumed.
                    // The for loop's count++ then starts the next pass at the first unconsumed
                    // slot.
                    convString += fnlChar;
                }

                // WriteLine adds one line terminator after the whole text. The '\r' marks added
                // while reading stay inside the string as paragraph breaks.
                txtWriter.WriteLine(convString);
                convString = "";
                // Closing the writer flushes the buffered text and releases the output file. This
                // has to happen before Word opens the same path below.
                txtWriter.Close();
                sr.Close();
                // Removes the side file that rtfToTxt made. sr was closed just before, which
                // releases the FileShare.None handle.
                FileInfo del = new FileInfo(fileName + ".txt");
                del.Delete();

                // Missing.Value is passed for each optional COM argument, so Word uses its own
                // defaults for them.
                object oMissing = System.Reflection.Missing.Value;
                object pathFileName = fileName + "_conv_Ekattor.doc";  

                // A second Word instance, separate from the one rtfToTxt started and quit.
                ApplicationClass wordApp = new ApplicationClass();

              
                Document aDoc = wordApp.Documents.Open(ref pathFileName, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing);

                /*********************Change Font*******************/
               

                wordApp.Visible = true;
                // WholeStory selects the entire main text, so the font name and size set next
                // apply to all of it in one step.
                Selection s = wordApp.Selection;
                s.WholeStory();
                s.Font.Name = "Rabeya71MJ";
                s.Font.Size = 16;

                object saveFormat = WdSaveFormat.wdFormatRTF;

                 // Saves as RTF under the same path, so the file named .doc ends up with RTF
                 // content. This Word instance is not quit. It stays visible with the converted
                 // document open.
                 aDoc.SaveAs(ref pathFileName, ref saveFormat,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                label1.Visible = false;
            }
            else
            {
                // Reached when the dialog is cancelled. Nothing is converted, and label1, made
                // visible at the start of the handler, is hidden again.
                label1.Visible = false;
                // Repaints the form so the label hidden on the line before disappears at once.
                this.Refresh();
            } 
        }

        /// <summary>
        /// Looks str up in the first table of CharCombination.xml in the executable's folder. It
        /// returns column 1 of the first row whose trimmed column 0 equals str exactly, with an
        /// ordinal, case-sensitive comparison. If no row matches, it returns str. The file is
        /// parsed again on every call, and the greedy loop calls this once for each window it
        /// tries.
        /// </summary>
        public String FindChar(String str)
        {            
            String returnStr = str;
            string path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            try
            {
                XmlDataDocument newDoc = new XmlDataDocument();
                // ReadXml loads the rows into the DataSet behind the XmlDataDocument. Columns are
                // then taken by position, not by name, so the first two columns of the first table
                // must hold the input and its result, in that order.
                newDoc.DataSet.ReadXml(path+"\\CharCombination.xml");
                DataSet ds = new DataSet();
                ds = newDoc.DataSet; 
                                   
                // length counts down from the row count to 1 while j stays fixed, so j - length
                // runs upward from the first row. With 3 rows the indices are 0, 1, 2. An empty
                // table skips the loop and returns str.
                int length = ds.Tables[0].Rows.Count;
                int j = length;
                while (length > 0)
                {
                    // Trim strips whitespace at both ends of key and result, but str is compared
                    // untrimmed. A window that starts or ends with whitespace, such as one holding
                    // the '\r' line mark, can therefore match no row and passes through unchanged.
                    string inputStr = Convert.ToString(ds.Tables[0].Rows[j-length][0]).Trim();
                    string convStr = Convert.ToString(ds.Tables[0].Rows[j-length][1]).Trim();                                                           
                    
                    // The first matching row wins. Any later row with the same key is never
                    // reached.
                    if (String.Equals(inputStr,str))
                    {
                        returnStr = convStr;
                        break;
                    }
                    
                    length--;                    
                }                    
                
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing or malformed XML file, shows the full exception
                // text and returns str unmapped. Since the file is read on every call, a missing
                // file shows one message box for each lookup.
                MessageBox.Show(Convert.ToString(ex));
                return returnStr;
            }            
            return returnStr;                        
        }


        /************************Character Convertion***********************/


       

        public String FindChar1(String str)
        {
            // The fixed table used by Start1_Click. It follows the same contract as FindChar: the
            // result for an exact, case-sensitive match of the whole window, or the input itself
            // otherwise. Results may be several characters long, and some keys share a result, so
            // the table cannot always be read backwards.
            string result = str;

          

            // A switch on a string compares exact values. A string that matches no case leaves
            // result as the input, which the greedy loop reads as no entry.
            switch (result)
            {
                // Most keys are a single character, so a pass that starts on one of them maps at
                // least that character. A longer key is only reached through windows whose shorter
                // prefixes also have entries here.
                case "Ą":
                    result = "kÖ";
                    break;
                case "ą":
                    result = "Nœy";
                    break;
                case "Ć":
                    result = "Nª";
                    break;
                case "ć":
                    result = "Nªæ";
                    break;
                case "Ĉ":
                    result = "Nœ";
                    break;
                case "ĉ":
                    result = "nŸ";
                    break;
                case "Ċ":
                    result = "-";
                    break;
                case "Č":
                    result = "!";
                    break;
                case "Ď":
                    result = "#";
                    break;
                case "ď":
                    result = "$";
                    break;
                case "Ē":
                    result = "(";
                    break;
                case "ē":
                    result = ")";
                    break;
                case "Ĕ":
                    result = "{";
                    break;
                case "ĕ":
                    result = "}";
                    break;
                case "Ė":
                    result = "[";
                    break;
                case "ė":
                    result = "*";
                    break;
                case "Ę":
                    result = "+";
                    break;
                case "ę":
                    result = ",";
                    break;
                case "Ě":
                    result = "Ñ";
                    break;
                case "ě":
                    result = ".";
                    break;
                case "Ĝ":
                    result = "0";
                    break;
                case "ĝ":
                    result = "1";
                    break;
                case "Ğ":
                    result = "2";
                    break;
                case "ğ":
                    result = "3";
                    break;
                case "Ġ":
                    result = "4";
                    break;
                case "ġ":
                    result = "5";
                    break;
                case "Ģ":
                    result = "6";
                    break;
                case "ģ":
                    result = "7";
                    break;
                case "Ĥ":
                    result = "8";
                    break;
                case "ĥ":
                    result = "9";
                    break;
                case "Ħ":
                    result = ":";
                    break;
                case "Ī":
                    result = "?";
                    break;
                case "Ĭ":
                    result = "|";
                    break;
                // This case gives the same result as the case for "Ċ" above, so two different
                // inputs produce identical output.
                case "Į":
                    result = "-";
                    break;
                case "į":
                    result = "Ò";
                    break;
                case "İ":
                    result = "Ó";
                    break;
                case "ı":
                    result = "Ô";
                    break;
                case "Ĳ":
                    result = "Õ";
                    break;
                case "ĳ":
                    result = "@";
                    break;
                case "Ĵ":
                    result = "A";
                    break;
                case "ĵ":
                    result = "B";
                    break;
                case "Ķ":
                    result = "C";
                    break;
                case "ķ":
                    result = "D";
                    break;
                case "ĸ":
                    result = "E";
                    break;
                case "Ĺ":
                    result = "F";
                    break;
                case "ĺ":
                    result = "G";
                    break;
                case "Ļ":
                    result = "H";
                    break;
                case "ļ":
                    result = "I";
                    break;
                case "Ľ":
                    result = "J";
                    break;
                case "ľ":
                    result = "K";
                    break;
                case "Ŀ":
                    result = "L";
                    break;
                case "ŀ":
                    result = "M";
                    break;
                case "Ł":
                    result = "N";
                    break;
                case "ł":
                    result = "O";
                    break;
                case "Ń":
                    result = "P";
                    break;
                case "ń":
                    result = "Q";
                    break;
                case "Ņ":
                    result = "R";

                    break;
                case "ņ":
                    result = "S";
                    break;
                case "Ň":
                    result = "T";
                    break;
                case "ň":
                    result = "U";
                    break;
                case "ŉ":
                    result = "V";
                    break;
                case "Ŋ":
                    result = "W";
                    break;
                case "ŋ":
                    result = "X";
                    break;
                case "Ō":
                    result = "Y";
                    break;
                case "ō":
                    result = "Z";
                    break;
                case "Ŏ":
                    result = "_";
                    break;
                case "ŏ":
                    result = "`";
                    break;
                case "Ő":
                    result = "a";
                    break;
                case "ő":
                    result = "b";
                    break;
                case "Ŕ":
                    result = "c";
                    break;
                case "ŕ":
                    result = "d";
                    break;
                case "Ŗ":
                    result = "f";
                    break;
                case "ŗ":
                    result = "g";
                    break;
                case "Ř":
                    result = "h";
                    break;
                case "ř":
                    result = "i";
                    break;
                case "Ś":
                    result = "j";
                    break;
                case "ś":
                    result = "k";
                    break;
                case "Ŝ":
                    result = "l";
                    break;
                case "ŝ":
                    result = "m";
                    break;
                case "Ş":
                    result = "n";
                    break;
                case "ş":
                    result = "o";
                    break;
                case "Ţ":
                    result = "p";
                    break;
                case "ţ":
                    result = "q";
                    break;
                case "Ť":
                    result = "r";
                    break;
                case "ť":
                    result = "s";
                    break;
                case "Ŧ":
                    result = "t";
                    break;
                case "ŧ":
                    result = "u";
                    break;
                case "Ũ":
                    result = "v";
                    break;
                case "ũ":
                    result = "w";
                    break;
                case "Ū":
                    result = "x";
                    break;
                // This key starts with two spaces. A window grows one slot at a time from its
                // first character, so it is tried only after the one- and two-character windows
                // from the same start both had entries that mapped to something other than
                // themselves.
                case "  Ŭ":
                    result = " z";
                    break;
                case " ū ":
                    result = " y";
                    break;
                case " ů":
                    // Results are appended exactly as written, including any spaces around them,
                    // so this case adds its spaces to the output.
                    result = " ‚  ";
                    break;
                case " ű":
                    result = " „";
                    break;
                case "  Ų":
                    result = " …";
                    break;
                case "ų":
                    result = "†";
                    break;
                case "Ŵ":
                    result = "‡";
                    break;
                case "ŵ":
                    result = "ˆ";
                    break;
                case "Ŷ":
                    result = "‰";
                    break;
                case "ŷ":
                    result = "Š";
                    break;
                case "  ź":
                    result = " ¦";
                    break;
                case " ż":
                    result = "¥";
                    break;
                case "Ə":
                    result = "¨";
                    break;
                case "Ơ":
                    result = "ñ";
                    break;
                case "ơ":
                    result = "k¦ ";
                    break;
                case "Ư":
                    result = "l¦";
                    break;
                case "ư":
                    result = "®‹";
                    break;
                case "Ǐ":
                    result = "µz";
                    break;
                case "ǐ":
                    result = "ÿ";
                    break;
                case "Ǒ":
                    result = "·";
                    break;
                case "ǒ":
                    result = "·y";
                    break;
                case "Ǔ":
                    result = "K¡";
                    break;
                case "ǔ":
                    result = "´";
                    break;
                case "Ǖ":
                    result = "K¬";
                    break;
                case "ǖ":
                    result = "K¬z";
                    break;
                case "Ǘ":
                    result = "ÿè";
                    break;
                case "ǘ":
                    result = "ÿ¦";
                    break;
                case "Ǚ":
                    result = "²";
                    break;
                case "Ǜ":
                    result = "Lª";
                    break;
                case "ǜ":
                    result = "Lªæ";
                    break;
                case "Ǻ":
                    result = "Lªƒ";
                    break;
                case "ǻ":
                    result = "¸";
                    break;
                case "ǽ":
                    result = "º";
                    break;
                case "Ǿ":
                    result = "M¦";
                    break;
                case "ǿ":
                    result = "»";
                    break;
                case "ə":
                    result = "M¥";
                    break;
                case "ˇ":
                    result = "MÖ";
                    break;
                case "ˉ":
                    result = "MÖæ";
                    break;
                case "˘":
                    result = "MÖƒ";
                    break;
                case "˙":
                    result = "Mœ";
                    break;
                case "˚":
                    result = "Mœy";
                    break;
                case "˛":
                    result = "Mø";
                    break;
                case "˝":
                    result = "Møy";
                    break;
                // Results are never looked up again. A result that is itself a key, like the ";"
                // produced by the case for "Κ" below, is not converted a second time.
                case ";":
                    result = "¼";
                    break;
                case "΄":
                    result = "¼«";
                    break;
                case "΅":
                    result = "½";
                    break;
                case "Ά":
                    result = "•L";
                    break;
                case "·":
                    result = "•N";
                    break;
                case "Έ":
                    result = "•Nª";
                    break;
                case "Ή":
                    result = "•g";
                    break;
                case "Ί":
                    result = "•ÿ";
                    break;
                case "Ό":
                    result = "”P";
                    break;
                case "Ύ":
                    result = "”Q";
                    break;
                case "Ώ":
                    result = "”Q¡";
                    break;
                case "ΐ":
                    result = "”Q«";
                    break;
                case "Α":
                    result = "”T";
                    break;
                case "Β":
                    result = "Q«";
                    break;
                case "Γ":
                    result = "¾y";
                    break;
                case "Δ":
                    result = "R¡";
                    break;
                case "Ε":
                    result = "¯¿";
                    break;
                case "Ζ":
                    result = "¯’";
                    break;
                case "Η":
                    result = "%";
                    break;
                case "Θ":
                    result = "]";
                    break;
                case "Ι":
                    result = "/";
                    break;
                case "Κ":
                    result = ";";
                    break;
                case "Λ":
                    result = "=";
                    break;
                case "Ν":
                    result = "e";
                    break;
                case "Ξ":
                    result = "~";
                    break;
                case "  Ο":
                    result = " œ";
                    break;
                case "Π":
                    result = "©";
                    break;
                case "  Ρ":
                    result = "  ª";
                    break;
                case "  Σ":
                    result = "   «";
                    break;
                case " Υ":
                    result = "  ø";
                    break;
                case "  Φ":
                    result = "  ¬";
                    break;
                case "Χ":
                    result = "°";
                    break;
                case "Ψ":
                    result = "±";
                    break;
                case "Ω":
                    // Same result as the case for "Ǚ" above.
                    result = "²";
                    break;
                case "Ϊ":
                    result = "³";
                    break;
                case "Ϋ":
                    result = "Kè";
                    break;
                case "ά":
                    result = "Kèz";
                    break;
                case "έ":
                    result = "µ";
                    break;
                case "ή":
                    result = "Q¦";
                    break;
                case "ί":
                    result = "¾";
                    break;
                case "ΰ":
                    result = "¾¡";
                    break;
                case "α":
                    result = "Rª";
                    break;
                case "β":
                    result = "À";
                    break;
                case "γ":
                    result = "Á";
                    break;
                case "δ":
                    result = "Â";
                    break;
                case "ε":
                    result = "Âz";
                    break;
                case "ζ":
                    result = "Ã";
                    break;
                case "η":
                    result = "Ä";
                    break;
                case "θ":
                    result = "Å";

                    break;
                case "ι":
                    result = "Åy";
                    break;
                case "κ":
                    result = "Æ";
                    break;
                case "λ":
                    result = "U¡";
                    break;
                case "μ":
                    result = "Uª";
                    break;
                case "ν":
                    result = "Uªy";
                    break;
                case "ξ":
                    result = "Ux";
                    break;
                case "ο":
                    result = "Vx";
                    break;
                case "π":
                    result = "Æª";
                    break;
                case "ρ":
                    result = "Ç";
                    break;
                case "ς":
                    result = "Wª";
                    break;
                case "σ":
                    result = "Wªy";
                    break;
                case "χ":
                    result = "È";
                    break;
                case "ψ":
                    result = "É";
                    break;
                case "ω":
                    result = "Ð";
                    break;
                case "ό":
                    result = "Y¦";
                    break;
                case "ύ":
                    result = "Y¥";
                    break;
                case "ώ":
                    result = "Zœ";
                    break;
                case "Ё":
                    result = "Z¡";
                    break;
                case "Ђ":
                    result = "Z¥";
                    break;
                case "Ѓ":
                    result = "Ë¡";
                    break;
                case "Є":
                    result = "Î";
                    break;
                case "Ѕ":
                    result = "Îæ";
                    break;
                case "І":
                    result = "Îƒ";
                    break;
                case "Ї":
                    result = "Ë";
                    break;
                case "Љ":
                    result = "Zø";
                    break;
                case "Њ":
                    result = "Zøy";
                    break;
                case "Ћ":
                    result = "_¡";
                    break;
                case "Ќ":
                    result = "Ì";
                    break;
                case "Ў":
                    result = "_ª";
                    break;
                case "Џ":
                    result = "_ªy";
                    break;
                case "А":
                    result = "_ª~";
                    break;
                case "Б":
                    result = "`ª";
                    break;
                case "В":
                    result = "`ªæ";
                    break;
                case "Г":
                    result = "`ªƒ";
                    break;
                case "Д":
                    result = "Ï";
                    break;
                case "Е":
                    result = "Ïª";
                    break;
                case "Ж":
                    result = "Ï¦";
                    break;
                case "З":
                    result = "Ø";
                    break;
                case "И":
                    result = "×";
                    break;
                case "Й":
                    result = "Ù";
                    break;
                case "К":
                    result = "˜M";
                    break;
                case "Л":
                    result = "˜N";
                    break;
                case "М":
                    result = "™¢";
                    break;
                case "Н":
                    result = "™£";
                    break;
                case "О":
                    result = "aœ";
                    break;
                case "П":
                    result = "aŸ";
                    break;
                case "Р":
                    result = "aª";
                    break;
                case "С":
                    result = "aªæ";
                    break;
                case "Т":
                    result = "aªƒ";
                    break;
                case "У":
                    result = "š^";
                    break;
                case "Ф":
                    result = "Ú";
                    break;
                case "Х":
                    result = "Û";
                    break;
                case "Ц":
                    result = "Ü";
                    break;
                case "Ч":
                    result = "Ü«";
                    break;
                case "Ш":
                    result = "Ý";
                    break;
                case "Щ":
                    result = "Ûªy";
                    break;
                case "Ъ":
                    result = "Ûª";
                    break;
                case "Ы":
                    result = "›U";
                    break;
                case "Ь":
                    result = "›Uª";
                    break;
                case "Э":
                    result = "›Uªy";
                    break;
                case "Ю":
                    result = "šÍ";
                    break;
                case "Я":
                    result = "š¿";
                    break;
                case "а":
                    result = "šÍ¦";
                    break;
                case "б":
                    result = "š‘";
                    break;
                case "в":
                    result = "›`ªæ";
                    break;
                case "г":
                    result = "š’";
                    break;
                case "д":
                    result = "›`";
                    break;
                case "е":
                    result = "›`y";
                    break;
                case "ж":
                    result = "›Ø";
                    break;
                case "з":
                    result = "›`ª";
                    break;
                case "и":
                    result = "Ü«";
                    break;
                case "й":
                    result = "Ü«z";
                    break;
                case "к":
                    result = "bœ";
                    break;
                case "л":
                    result = "bœy";
                    break;
                case "м":
                    result = "š^";
                    break;
                case "н":
                    result = "b¥";
                    break;
                case "о":
                    result = "Ý";
                    break;
                case "п":
                    result = "ß";
                    break;
                case "р":
                    result = "à";
                    break;
                case "т":
                    result = "cœ";
                    break;
                case "у":
                    result = "cœy";
                    break;
                case "ф":
                    result = "cÖ";
                    break;
                case "х":
                    result = "cÖæ";
                    break;
                case "ц":
                    result = "cÖƒ";
                    break;
                case "ч":
                    result = "cø";
                    break;
                case "ш":
                    result = "cøy";
                    break;
                case "щ":
                    result = "d«";
                    break;
                case "ъ":
                    result = "d«z";
                    break;
                case "ь":
                    result = "d¬";
                    break;
                case "э":
                    result = "d¬z";
                    break;
                case "ю":
                    result = "eŸ";
                    break;
                case "ё":
                    result = "eª";
                    break;
                case "ђ":
                    result = "eªæ";
                    break;
                case "ѓ":
                    result = "eªƒ";
                    break;
                case "є":
                    result = "eø";
                    break;
                case "ѕ":
                    result = "eøy";
                    break;
                case "і":
                    result = "â";
                    break;
                case "ї":
                    result = "ã";
                    break;
                case "ј":
                    result = "ä";
                    break;
                case "љ":
                    result = "fø";
                    break;
                case "њ":
                    result = "å";
                    break;
                case "ћ":
                    result = "åæ";
                    break;
                case "ќ":
                    result = "åƒ";
                    break;
                case "Җ":
                    result = "ç";
                    break;
                case "җ":
                    result = "çª";
                    break;
                case "Қ":
                    result = "¤œ";
                    break;
                case "қ":
                    result = "¤œy";
                    break;
                case "Ҝ":
                    result = "¤ú";
                    break;
                case "ҝ":
                    result = "¤úª";
                    break;
                case "Ң":
                    result = "¤úªy";
                    break;
                case "ң":
                    result = "¤^";
                    break;
                case "Ү":
                    result = "¤¢";
                    break;
                case "ү":
                    result = "¤£";
                    break;
                case "Ұ":
                    result = "¤§";
                    break;
                case "ұ":
                    result = "¤§y";
                    break;
                case "Ҳ":
                    result = "¤ª";
                    break;
                case "ҳ":
                    result = "¤ªy";
                    break;
                case "Ҹ":
                    result = "¤ø";
                    break;
                case "ҹ":
                    result = "¤øy";
                    break;
                case "Һ":
                    result = "iæ";
                    break;
                case "һ":
                    result = "iƒ";
                    break;
                case "Ә":
                    result = "jø";
                    break;
                case "ә":
                    result = "jøy";
                    break;
                case "Ө":
                    result = "j¥";
                    break;
                case "ө":
                    result = "é";
                    break;
                case "Ẁ":
                    result = "a¥";
                    break;
                case "ẁ":
                    result = "`y";
                    break;
                case "Ẃ":
                    result = "¯^y";
                    break;
                case "ẃ":
                    result = "Ry";
                    break;
                case "Ẅ":
                    result = "¯^";
                    break;
                case "ẅ":
                    result = "k¥";
                    break;
                case "Ả":
                    result = "ê";
                    break;
                case "ả":
                    result = "êy";
                    break;
                case "Ấ":
                    result = "ë";
                    break;
                case "ấ":
                    result = "ì";
                    break;
                case "Ầ":
                    result = "í";
                    break;
                case "ầ":
                    result = "î";
                    break;
                case "Ẩ":
                    result = "j¦";
                    break;
                case "ẩ":
                    result = "éz";
                    break;
                case "Ẫ":
                    result = "î«";
                    break;
                case "ẫ":
                    result = "î«y";
                    break;
                case "Ậ":
                    result = "kÍ";
                    break;
                case "ậ":
                    result = "ï";
                    break;
                case "Ắ":
                    result = "ð";
                    break;
                case "ắ":
                    result = "®‹z";
                    break;
                case "Ằ":
                    result = "®Œ";
                    break;
                case "ằ":
                    result = "®Œz";
                    break;
                case "Ẳ":
                    result = "ò";
                    break;
                case "ẳ":
                    result = "òz";
                    break;
                case "Ẵ":
                    result = "óª";
                    break;
                case "ẵ":
                    result = "ó";
                    break;
                case "Ặ":
                    result = "ô";
                    break;
                case "ặ":
                    result = "®ú";
                    break;
                case "Ẹ":
                    result = "®úÖ";
                    break;
                case "ẹ":
                    result = "õ";
                    break;
                case "Ẻ":
                    result = "®§";
                    break;
                case "ẻ":
                    result = "¯‹";
                    break;
                case "Ẽ":
                    result = "¯‹z";
                    break;
                case "ẽ":
                    result = "¯Œ";
                    break;
                case "Ế":
                    result = "¯Œz";
                    break;
                case "ế":
                    result = "¯Í";
                    break;
                case "Ề":
                    result = "¯‘";
                    break;
                case "ề":
                    result = "ö";
                    break;
                case "Ể":
                    result = "÷";
                    break;
                case "ể":
                    result = "÷ª";
                    break;
                case "Ễ":
                    result = "¯ú";
                    break;
                case "ễ":
                    result = "¯úª";
                    break;
                case "Ệ":
                    result = "ù";
                    break;
                case "ệ":
                    result = "ù«";
                    break;
                case "Ỉ":
                    result = "¯§";
                    break;
                case "ỉ":
                    result = "û";
                    break;
                case "Ị":
                    result = "n~";
                    break;
                case "ị":
                    result = "ý";
                    break;
                case "Ọ":
                    result = "nè";
                    break;
                case "Ỏ":
                    result = "n«";
                    break;
                case "ỏ":
                    result = "ÿ";
                    break;
                case "ố":
                    result = "o–";
                    break;
                case "Ồ":
                    result = "py";
                    break;
                case "ồ":
                    result = "qy";
                    break;
                case "Ổ":
                    result = "q~";
                    break;
                case "ớ":
                    result = "Bu";
                    break;
                case "Ờ":
                    result = "Du";
                    break;
                case "ờ":
                    result = "Eu";
                    break;
                case "Ở":
                    result = "Fu";
                    break;
                case "Ỡ":
                    result = "Hu";
                    break;
                case "ỡ":
                    result = "ëª";
                    break;
                case "Ợ":
                    result = "Ju";
                    break;
                case "ợ":
                    result = "`œ";
                    break;
                case "Ụ":
                    result = "¯œ";
                    break;
                case "ụ":
                    result = "kœ";
                    break;
                case "Ủ":
                    result = "¯œy";
                    break;
                case "ủ":
                    result = "kÖæ";
                    break;
                case "Ứ":
                    result = "kÖƒ";
                    break;
                case "ứ":
                    result = "Nªƒ";
                    break;
                case "Ừ":
                    result = " kÖx";
                    break;
                case "ừ":
                    result = "¯Í¡";
                    break;
                case "Ử":
                    result = "¯‹¬";
                    break;
                case "ử":
                    result = "¯úø";
                    break;
                case "Ữ":
                    result = "n¬";
                    break;

                // These cases map a key to itself. The greedy loop compares the result with the
                // window, so a match here acts like no entry and stops widening, just as an
                // unlisted character would.
                case "¤":
                    result = "¤";
                    break;

                case "®":
                    result = "®";
                    break;

                case "¯":
                    result = "¯";
                    break;

                // This key is two characters long, the first followed by a space, so only a window
                // of exactly those two characters matches it.
                case "˜ ":
                    result = "˜ ";
                    break;
                case "š":
                    result = "š";
                    break;
                case "”":
                    result = "”";
                    break;
                case "•":
                    result = "•";
                    break;
                case "›":
                    result = "›";
                    break;
                case "™":
                    result = "™";
                    break;
                // A lone space maps to a lone space.
                case " ":
                    result = " ";
                    break;    
            }

            // Either the mapped string from a matching case or the unchanged input.
            return result;
        }


        /************************************RTF to Text Convert*****************************/

        bool rtfToTxt(string fl_name)
        {
            // Has a new Word instance open fl_name and writes the plain text of its main story to
            // fl_name plus ".txt". Returns true on success and false after showing the error. Any
            // file Word can open is accepted. Formatting is dropped, and paragraph breaks come out
            // as '\r', which StreamReader.ReadLine treats as line ends when the handler reads the
            // file back.
            object file = fl_name;
            object missing = Type.Missing;
            // Starts as null, so the catch can tell whether Word was started before the failure.
            ApplicationClass wordApp = null;

            try
            {
                wordApp = new ApplicationClass();
                Document aDoc = wordApp.Documents.Open(ref file, ref missing, ref missing,
                                                        ref missing, ref missing, ref missing,
                                                        ref missing, ref missing, ref missing,
                                                        ref missing, ref missing, ref missing,
                                                        ref missing, ref missing, ref missing,
                                                        ref missing);

                // Reads through ActiveDocument, the document the Open call above just made active.
                Document doc = wordApp.ActiveDocument;
                // Content covers the document's main story, so the text in this range is what gets
                // converted.
                String resultText = doc.Content.Text;

                //Write to Text File

                System.IO.File.WriteAllText(fl_name + ".txt", resultText);

                // The document is closed and Word is quit before returning, so on success no Word
                // instance from this step remains when the handler opens the side file.
                doc.Close(ref missing, ref missing, ref missing);
                wordApp.Quit(ref missing, ref missing, ref missing);
                return true;
            }
            catch (Exception ex)
            {
                // The hidden Word instance is quit on failure too, and the error is shown as it is.
                if (wordApp != null)
                {
                    wordApp.Quit(ref missing, ref missing, ref missing);
                }
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Opens a frmInputCombination window without blocking this form. The button that raises
        /// this event is hidden in InitializeComponent.
        /// </summary>
        private void btnLnkInputComb_Click(object sender, EventArgs e)
        {
            frmInputCombination inputCombination = new frmInputCombination();
            inputCombination.Show();
            
        }

        /// <summary>
        /// Runs the same pipeline as Start_Click, with these differences: lookups go through
        /// FindChar1 instead of the XML file, the character array has no spare slots past the text,
        /// and the output is restyled in another fixed font and saved in Word's .doc format rather
        /// than RTF. convString is not cleared after writing, only at the start of the next run.
        /// </summary>
        private void Start1_Click(object sender, EventArgs e)
        {
            convString = "";
            string resultString = null;

            String str1, str2, str3, str4, str5;
            int length = 0;

            label1.Visible = true;

            OpenFileDialog ofd = new OpenFileDialog();

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                fileName = ofd.FileName;

                if (!rtfToTxt(fileName))
                {
                    label1.Visible = false;
                    return;
                }

                FileStream aFile = new FileStream(fileName + ".txt", FileMode.Open,
                                     FileAccess.Read, FileShare.None);
                StreamReader sr = new StreamReader(aFile, System.Text.Encoding.UTF8);

                FileStream aFile1 = new FileStream(fileName + "_conv_Ekattor.doc", FileMode.Create, FileAccess.Write);
                StreamWriter txtWriter = new StreamWriter(aFile1, System.Text.Encoding.UTF8);

                // As in Start_Click, each line read is rebuilt with a single '\r' after it, so
                // paragraph breaks survive the round trip.
                while ((str1 = sr.ReadLine()) != null)
                {
                    length = str1.Length;

                    for (int i = 0; i < length; i++)
                    {
                        str2 = str1.Substring(i, 1);
                        resultString += str2;
                    }
                    char endLine = '\r';
                    string endDocLine = Convert.ToString(endLine);
                    resultString += endDocLine;
                }

                // Exactly one slot per character. At the last slot, count + 1 is past the end, so
                // the indexer throws and the catch below ends the window.
                texArrayStr = new String[resultString.Length];

                for (int j = 0; j < resultString.Length; j++)
                {
                    texArrayStr[j] = resultString.Substring(j, 1);
                }

                // The same greedy widening as in Start_Click. A window keeps growing while
                // FindChar1 has an entry for it.
                for (int count = 0; count <= (texArrayStr.Length); count++)
                {
                    fnlChar = "";
                    // As in Start_Click, a character with no case in FindChar1 comes back
                    // unchanged and is copied to the output.
                    str3 = texArrayStr[count];
                    str4 = str3;
                    str5 = FindChar1(str3);
                    fnlChar = str5;

                    do
                    {
                        if (count < texArrayStr.Length)
                        {
                            try
                            {
                                str3 = texArrayStr[count + 1];
                                str4 += str3;
                                str5 = FindChar1(str4);
                                if (str5 != str4)
                                {
                                    fnlChar = str5;
                                    count++;
                                }
                            }
                            catch (Exception)
                            {
                                // With no continue here, control still goes straight to the while
                                // condition after the catch. Since count now equals the array
                                // length, widening stops, the same effect as in Start_Click.
                                count++;
                            }
                        }
                    }
                    while (str5 != str4 && (count < texArrayStr.Length));

                    convString += fnlChar;
                }

                txtWriter.WriteLine(convString);
                // The writer is closed before Word opens the output, and the reader is closed
                // before its side file is deleted. This is the same order that Start_Click needs.
                txtWriter.Close();
                sr.Close();
                FileInfo del = new FileInfo(fileName + ".txt");
                del.Delete();

                object oMissing = System.Reflection.Missing.Value;
                object pathFileName = fileName + "_conv_Ekattor.doc";

                // A new Word instance that is left running and visible with the converted document
                // open.
                ApplicationClass wordApp = new ApplicationClass();

                Document aDoc = wordApp.Documents.Open(ref pathFileName, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing, ref oMissing,
                                                        ref oMissing, ref oMissing);

                /*********************Change Font*******************/

                wordApp.Visible = true;
                Selection s = wordApp.Selection;
                s.WholeStory();
                s.Font.Name = "SutonnyMJ";
                s.Font.Size = 16;

                // Word's own .doc format, so the file name matches its content here. Start_Click
                // saves RTF under a .doc name instead.
                object saveFormat = WdSaveFormat.wdFormatDocument;

                aDoc.SaveAs(ref pathFileName, ref saveFormat,
                     ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                     ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                     ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                label1.Visible = false;
            }
            else
            {
                label1.Visible = false;
                this.Refresh();
            }
        }
       
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer pattern: components is released only on explicit disposal. base.Dispose
            // releases the form and the controls it holds.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The two visible buttons sit one above the other and wire Start_Click
        /// and Start1_Click. The grid and the link button stay hidden, and the label shows its wait
        /// text only while a handler runs. BeginInit and EndInit bracket the grid setup, and
        /// SuspendLayout and ResumeLayout apply all placements in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.Start = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnLnkInputComb = new System.Windows.Forms.Button();
            this.Start1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(136, 17);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(144, 27);
            this.Start.TabIndex = 0;
            this.Start.Text = "Classic To Ekattor";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(1, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(47, 32);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.Visible = false;
            // 
            // btnLnkInputComb
            // 
            this.btnLnkInputComb.Location = new System.Drawing.Point(54, 12);
            this.btnLnkInputComb.Name = "btnLnkInputComb";
            this.btnLnkInputComb.Size = new System.Drawing.Size(75, 23);
            this.btnLnkInputComb.TabIndex = 2;
            this.btnLnkInputComb.Text = "Link";
            this.btnLnkInputComb.UseVisualStyleBackColor = true;
            this.btnLnkInputComb.Visible = false;
            this.btnLnkInputComb.Click += new System.EventHandler(this.btnLnkInputComb_Click);
            // 
            // Start1
            // 
            this.Start1.Location = new System.Drawing.Point(136, 56);
            this.Start1.Name = "Start1";
            this.Start1.Size = new System.Drawing.Size(143, 26);
            this.Start1.TabIndex = 3;
            this.Start1.Text = "Ekattor To Classic";
            this.Start1.UseVisualStyleBackColor = true;
            this.Start1.Click += new System.EventHandler(this.Start1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 30);
            this.label1.TabIndex = 4;
            this.label1.Text = "Wait .........\r\nIt will take few Minutes";
            this.label1.Visible = false;
            // 
            // Classic2Ekattor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ClassicToEkattorConverter.Properties.Resources.converter_Img;
            this.ClientSize = new System.Drawing.Size(300, 93);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Start1);
            this.Controls.Add(this.btnLnkInputComb);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Start);
            this.Name = "Classic2Ekattor";
            this.Text = "Ekattor Converter";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
