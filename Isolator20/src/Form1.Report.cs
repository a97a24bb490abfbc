/*
 * Generates an HTML report from recording files kept in dated subfolders and shows it in
 * webBrowser1. The chosen template is filled in, summary data is gathered into fixed-size string
 * arrays (masPic, or masPi2 on the rack path), and the summary tables, a shared footer and, when
 * checkBox6 is set, one table with a drawn picture per recording are streamed to one writer in
 * document order. Reading a connection's .rinf file overwrites shared Global1 fields, and the
 * local x keeps the largest shunt count between rows, so a row's labels depend on the rows read
 * before it. risovalka renders each picture before its img tag is written.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Resources;
using ZedGraph;
using Bitmap = System.Drawing.Bitmap;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the HTML report for the disconnectors checked in checkedListBox1, or for racks
        /// when Global1.sclad is set, and for the dates checked in checkedListBox2. It writes the
        /// report under &lt;mesto&gt;\LogoBase and shows it in webBrowser1. Everything goes through
        /// one StreamWriter in a single pass, so the order of the writes is the order of the
        /// document.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // toWrite stays true only when the template chosen below exists. If it is false, the
            // whole report body is skipped and the method only restores the cursor, so no output
            // file is created or opened on that path.
            bool toWrite = true;
            // The cursor is set back to Default as the very last statement, on both the skipped
            // and the written path. There is no try/finally, so an exception thrown anywhere in
            // between leaves the wait cursor showing.
            Cursor = Cursors.WaitCursor;
            StreamReader readtail = null;

            // Запись заголовка в начало бланка
            if (Global1.sclad == false)
            {
                // Non-rack reports start from shablon.htm and rack reports, with Global1.sclad
                // set, start from shablon_s.htm. Both are looked up in the LogoBase folder under
                // Global1.mesto, and only the file's existence is checked before the reader is
                // opened.
                if (File.Exists(Global1.mesto + @"\LogoBase\shablon.htm"))
                {
                    readtail = new StreamReader(Global1.mesto + @"\LogoBase\shablon.htm");
                }
                else
                {
                    // A missing template is reported with the text names.ms56 under the title
                    // names.ms1. The same message is used at the end when the written report
                    // cannot be found.
                    MessageBox.Show(names.ms56, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    toWrite = false;
                }
            }
            else
            {
                if (File.Exists(Global1.mesto + @"\LogoBase\shablon_s.htm"))
                {
                    readtail = new StreamReader(Global1.mesto + @"\LogoBase\shablon_s.htm");
                }
                else
                {
                    MessageBox.Show(names.ms56, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    toWrite = false;
                }
            }

            if (toWrite)
            {
                // The template is read whole and its reader closed before the output file is
                // opened, so every placeholder replacement below works on this one string and no
                // template handle stays open while writing. ReadToEnd already returns a string, so
                // the ToString call yields the same text.
                string tail = readtail.ReadToEnd().ToString();
                readtail.Close();

                // The report is named Report_<podst>_<oru>_<short date>.html from Global1 fields
                // and today's date in the current culture's short format, and FileMode.Create
                // replaces a report written earlier under the same name. The same name is rebuilt
                // from the same parts after writing in order to open it, so the two expressions
                // have to stay identical.
                StreamWriter op = new StreamWriter(File.Open(Global1.mesto + @"\LogoBase" + @"\Report_" + Global1.podst + "_" + Global1.oru + "_" + DateTime.Now.ToShortDateString() + ".html",
                  FileMode.Create));
                // String.Replace swaps every occurrence of a placeholder and leaves the text
                // unchanged when the placeholder is absent, so a template may use each tag any
                // number of times or not at all. [nomer] receives the raw text of textBox7 exactly
                // as typed.
                tail = tail.Replace("[gorod]", Global1.gorod);
                tail = tail.Replace("[pods]", Global1.podst);
                tail = tail.Replace("[nomer]", textBox7.Text);
                // checkBox6 decides two things in this method: whether [block_1] is filled with
                // names.ms105 or removed, and whether the detail section with one drawn picture
                // per recording is appended after the footer.
                if (checkBox6.Checked)
                {
                    tail = tail.Replace("[block_1]", names.ms105);
                }
                else
                {
                    tail = tail.Replace("[block_1]", "");
                }

                string tempSTR;

                // For non-rack reports [oru] becomes names.oru1, the Global1.oru value and
                // names.oru2 separated by spaces; for rack reports it is just names.oru3.
                if (!Global1.sclad)
                {
                    tempSTR = names.oru1 + " " + Global1.oru + " " + names.oru2;
                }
                else
                {
                    tempSTR = names.oru3;
                }
                tail = tail.Replace("[oru]", tempSTR);

                // Both image folders under LogoBase are deleted with all their contents before
                // each run. Directory.Delete throws IOException if a file inside is in use.
                string allPaths = Global1.mesto + @"\LogoBase\images"; //директория записи файлов
                if (Directory.Exists(allPaths))
                {
                    Directory.Delete(allPaths, true);
                }
                allPaths = Global1.mesto + @"\LogoBase\images_sh"; //директория записи файлов
                if (Directory.Exists(allPaths))
                {
                    Directory.Delete(allPaths, true);
                }
                // masPic has 10000 rows of three columns: full file path, type (oc4 or oc2) and
                // the date folder name with underscores. Rows are filled from index 0 through
                // iPic, so more than 10000 matching files throws IndexOutOfRangeException. The
                // newest-recording pass later clears rows, and the detail section replaces the
                // whole array with a five-column one.
                string[,] masPic = new string[10000, 3];// Файлы актуальных осциллограмм // 1 - имя файла с директорией
                // masPi2 is used only on the rack path: one row per checked entry, keyed by the
                // last segment of its path with the leading backslash, holding the type chosen for
                // that entry and a short date string.
                string[,] masPi2 = new string[10000, 3]; // 2 - тип осциллограммы // 3 - дата

                // masRaz takes the Global1.razedin path of every checked index of checkedListBox1,
                // packed from slot 0. Unused slots of the 5000 stay null and every scan below
                // skips them; more than 5000 checked entries would throw IndexOutOfRangeException.
                string[] masRaz = new string[5000];
                // razInfo becomes true the first time a .rinf block runs and is never set back to
                // false in this method, so from then on every oc4 or oc2 row reaches the output.
                bool razInfo = false;
                // shlStr starts as names.ms25 and is overwritten by every scanned file, with
                // names.ms26 when the value after temp is negative and names.ms27 otherwise. The
                // footer prints whatever the last scanned file left, or ms25 when no folder
                // matched any checked date.
                string shlStr = names.ms25;
                int iRaz = 0;
                // CheckedIndices are positions in checkedListBox1 and are used directly as indices
                // into Global1.razedin, so the list and that array must be in the same order and
                // the array at least as long as the list.
                foreach (int i in checkedListBox1.CheckedIndices)
                {
                    masRaz[iRaz] = Global1.razedin[i];
                    iRaz++;
                }
                // x holds the largest of the six shunt counts of the connection whose .rinf was
                // read last. It starts at 0 and is recomputed only when a row belongs to a
                // different connection than the row before; files of one connection are stored
                // next to each other, so all its rows use the x computed at its first row.
                int x = 0;

                if (!Global1.sclad)
                {
                    // iPic is the next free row of masPic and only grows, so rows keep the scan
                    // order: checked connection first, then subfolder order from
                    // Directory.GetDirectories, then file order from Directory.GetFiles.
                    int iPic = 0;
                    // date collects one row per matching date folder: column 0 holds the signed
                    // value from its first file, column 1 the checked item text from
                    // checkedListBox2. Only 100 rows exist, so a 101st matching folder throws
                    // IndexOutOfRangeException.
                    string[,] date = new string[100, 2];
                    int idate = 0;
                    // isOne is set back to true for each matching folder and cleared after its
                    // first file, so each matching folder that holds files adds one row to date,
                    // taken from whichever file Directory.GetFiles lists first.
                    bool isOne = true;

                    for (int i2 = 0; i2 < masRaz.Length; i2++)
                    {
                        if (masRaz[i2] != null)
                        {
                            // Subfolders of a connection folder are matched to the checked dates
                            // by name: a checked item of the form dd.MM.yyyy matches the folder
                            // dd_MM_yyyy once its dots become underscores. Folders matching no
                            // checked item are ignored, and Directory.GetDirectories throws if the
                            // connection path no longer exists.
                            foreach (string sPath in Directory.GetDirectories(masRaz[i2]))
                            {
                                for (int i0 = 0; i0 < checkedListBox2.CheckedItems.Count; i0++)
                                {
                                    // Replacing the parent path plus its backslash leaves only the
                                    // subfolder's own name for the comparison.
                                    if (sPath.Replace(masRaz[i2] + @"\", "") == checkedListBox2.CheckedItems[i0].ToString().Replace(".", "_"))
                                    {
                                        isOne = true;
                                        foreach (string sFile in Directory.GetFiles(sPath))
                                        {
                                            // The value is the text after the last temp in the
                                            // full path, up to the next underscore, so a file name
                                            // shaped like AtempB_C gives B. Every file in a
                                            // matching folder needs such a part with an integer B;
                                            // otherwise Substring, Remove or Convert.ToInt32
                                            // throws.
                                            string val = sFile.Substring(sFile.LastIndexOf("temp"));
                                            val = val.Remove(val.IndexOf("_"));
                                            val = val.Replace("temp", "");
                                            int reVal = Convert.ToInt32(val);
                                            if (reVal < 0)
                                            {
                                                shlStr = names.ms26;
                                            }
                                            else
                                            {
                                                shlStr = names.ms27;
                                            }

                                            if (isOne)
                                            {
                                                // Only the first file of a folder records its value.
                                                // A positive value gets a leading plus sign, while
                                                // zero and negative values stay as written: 12
                                                // becomes +12, while -3 and 0 are kept unchanged.
                                                if (val.IndexOf("-") < 0 && val != "0")
                                                {
                                                    date[idate, 0] = "+" + val;
                                                }
                                                else
                                                {
                                                    date[idate, 0] = val;
                                                }
                                                // The date column stores the checked item text, not
                                                // the folder name, so the sort below parses it in
                                                // the dd.MM.yyyy layout.
                                                date[idate, 1] = checkedListBox2.CheckedItems[i0].ToString();
                                                idate++;
                                                isOne = false;
                                            }


                                            // Only files whose name, taken with its leading
                                            // backslash, contains id or shl are summarised. The
                                            // type is the three characters starting at the last oc
                                            // in the name, so a name ending _oc4.ext gives oc4; a
                                            // name without oc makes Substring throw. Types other
                                            // than oc4 and oc2 are not stored.
                                            string ostRe = sFile.Substring(sFile.LastIndexOf("\\"));
                                            if (ostRe.LastIndexOf("id") != -1 || ostRe.LastIndexOf("shl") != -1)
                                            {
                                                ostRe = ostRe.Substring(ostRe.LastIndexOf("oc"));
                                                ostRe = ostRe.Remove(3);

                                                if (ostRe == "oc4")
                                                {
                                                    masPic[iPic, 0] = sFile;
                                                    masPic[iPic, 1] = "oc4";
                                                    // Column 2 keeps the date folder name with
                                                    // underscores; the newest-recording pass parses it
                                                    // back into a DateTime, and the output loops rebuild
                                                    // paths and the shown date from the file path
                                                    // itself.
                                                    masPic[iPic, 2] = sPath.Replace(masRaz[i2] + @"\", "");
                                                    iPic++;
                                                }
                                                if (ostRe == "oc2")
                                                {
                                                    masPic[iPic, 0] = sFile;
                                                    masPic[iPic, 1] = "oc2";
                                                    masPic[iPic, 2] = sPath.Replace(masRaz[i2] + @"\", "");
                                                    iPic++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Bubble sort of the date rows by their date text, ascending. Each text is
                    // parsed at fixed positions, day from characters 0-1, month 3-4 and year 6-9,
                    // so only text with two-digit day and month works; anything else throws
                    // FormatException or ArgumentOutOfRangeException. 100 passes over the 99
                    // neighbouring pairs are enough for 100 rows.
                    for (int iA = 0; iA < 100; iA++)
                    {
                        for (int iU = 0; iU < 99; iU++)
                        {
                            // A pair is compared only when both rows hold a date. Rows are filled
                            // from index 0, so the sort runs over the filled prefix and stops at
                            // the first empty row.
                            if (date[iU + 1, 1] != null && date[iU + 1, 1] != "" && date[iU, 1] != null)
                            {
                                int day1 = Convert.ToInt16(date[iU, 1].Substring(0, 2));
                                int month1 = Convert.ToInt16(date[iU, 1].Substring(3, 2));
                                int year1 = Convert.ToInt16(date[iU, 1].Substring(6, 4));
                                DateTime date1 = new DateTime(year1, month1, day1);

                                int day2 = Convert.ToInt16(date[iU + 1, 1].Substring(0, 2));
                                int month2 = Convert.ToInt16(date[iU + 1, 1].Substring(3, 2));
                                int year2 = Convert.ToInt16(date[iU + 1, 1].Substring(6, 4));
                                DateTime date2 = new DateTime(year2, month2, day2);
                                int ret = DateTime.Compare(date1, date2);
                                if (ret == 1)
                                {
                                    // Swapped dates are written back with the dd.MM.yyyy custom
                                    // format, whose dots are literal, so the text keeps the same
                                    // shape in every culture; column 0 swaps too, so each value
                                    // stays with its date.
                                    date[iU, 1] = date2.ToString("dd.MM.yyyy");
                                    date[iU + 1, 1] = date1.ToString("dd.MM.yyyy");

                                    var y1 = date[iU, 0];
                                    date[iU, 0] = date[iU + 1, 0];
                                    date[iU + 1, 0] = y1;
                                }
                            }
                        }
                    }

                    // Clears the date text of every later row that repeats an earlier one. Swaps
                    // happen only for strictly later dates, so equal dates keep their scan order
                    // and the first folder scanned for a date keeps its value. A cleared row's
                    // value stays in column 0 but is skipped when the text is built, because both
                    // columns must be set.
                    for (int iA = 0; iA < 100; iA++)
                    {
                        for (int iU = iA + 1; iU < 100; iU++)
                        {
                            if (date[iA, 1] != null && date[iU, 1] != null)
                            {
                                if (date[iA, 1] == date[iU, 1])
                                {
                                    date[iU, 1] = null;
                                }
                            }
                        }
                    }

                    // stringForEmail becomes the [temp] text: for each kept row the date,
                    // names.ms103, the signed value and names.ms104, rows joined by a comma and
                    // space. Row 0 is never cleared and starts with one space, so rows (+12, D1)
                    // and (-3, D2) give " D1 ms103 +12 ms104, D2 ms103 -3 ms104" with the names
                    // text in place of the member names.
                    string stringForEmail = "";
                    for (int iA = 0; iA < date.GetLength(0); iA++)
                    {
                        if (date[iA, 0] != null && date[iA, 1] != null)
                        {
                            if (iA != 0)
                            {
                                stringForEmail = stringForEmail + ", " + date[iA, 1] + " " + names.ms103 + " " + date[iA, 0] + " " + names.ms104;
                            }
                            else
                            {
                                stringForEmail = stringForEmail + " " + date[iA, 1] + " " + names.ms103 + " " + date[iA, 0] + " " + names.ms104;
                            }
                        }
                    }


                    tail = tail.Replace("[temp]", stringForEmail);
                    // [data] is removed outright; date texts reach the page only through [temp].
                    tail = tail.Replace("[data]", "");

                    // Запись бланка в файл

                    op.Write(tail.Replace("</body></html>", ""));

                    // The template was written without its exact lowercase </body></html> text
                    // (Replace is case-sensitive), so this style block and everything after it
                    // land inside the body; upper-case closing tags are written just before the
                    // file is closed.
                    op.Write("<style>"); //стили для включения в ячейках времени срабатывания защит
                    op.Write("table {" +
                      "border-collapse: collapse; " + // устраняем двойную внутреннюю границу в таблице
                      "width: 100%;" + // задаём ширину таблицы на всю ширину страницы
                      "}");
                    op.Write("td {" +
                     "text-align: center; " +
                     "vertical-align: center; /* Сразу задаём по умолчанию выравнивание в ячейках по центру */" +
                     "}");

                    op.Write("td.even {" +
                     "height: 20.0pt; " +
                     "border-bottom: 1px solid #000; /* Светлая линия снизу ячейки */" +
                     "}");

                    // td.even and td.fio are used only by the signature table in the footer, which
                    // pairs an empty bottom-lined cell with a name from textBox8 or textBox9.
                    op.Write("td.fio {" +
                    "height: 20.0pt; " +
                      "font-size:12.0pt; " +
                      "text-align: left; " +
                      "vertical-align: bottom;" +
                      "}");
                    op.Write("</style>");


                    //изменения от 06.10.17 - обработать массив masPic
                    for (int iA = 0; iA < masPic.GetLength(0); iA++)
                    {
                        // Keeps only the newest recording per channel. s1Name is the part of the
                        // file name between the first and second underscore. Every other row of the
                        // same connection folder and name is compared by its date folder, and the older of
                        // the two is cleared; rows with equal dates are both kept. A folder named
                        // dd_MM_yyyy is read as the year after the last underscore, the month as
                        // the two characters after the first underscore, and the day as the first
                        // two characters.
                        if (masPic[iA, 0] != null)
                        {
                            int Year = 0;
                            int Mon = 0;
                            int day = 0;

                            Year = Convert.ToInt32(masPic[iA, 2].Substring(masPic[iA, 2].LastIndexOf("_") + 1));
                            Mon = Convert.ToInt32(masPic[iA, 2].Substring(masPic[iA, 2].IndexOf("_") + 1, 2));
                            day = Convert.ToInt32(masPic[iA, 2].Substring(0, 2));
                            DateTime dateTM;

                            // An impossible day or month, such as 31 in a 30-day month, gives
                            // DateTime.MinValue, which loses every comparison below, so such a row
                            // is cleared whenever it shares a channel with a row of valid date.
                            // Non-numeric text is not caught here: Convert.ToInt32 above throws
                            // FormatException.
                            try
                            {
                                dateTM = new DateTime(Year, Mon, day);
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                                dateTM = DateTime.MinValue;
                            }

                            //имя файла осциллограммы в соседних папках
                            string s1Name = masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\"));
                            s1Name = s1Name.Substring(s1Name.IndexOf("_") + 1);
                            s1Name = s1Name.Remove(s1Name.IndexOf("_"));
                            // s1Raz is the path up to and including the backslash before the date
                            // folder, found by cutting at the last occurrence of the date folder
                            // name plus backslash: ...\R\dd_MM_yyyy\f gives ...\R\. Rows are
                            // matched against it so only recordings of the same connection
                            // compete.
                            string s1Raz = masPic[iA, 0].Remove(masPic[iA, 0].LastIndexOf(masPic[iA, 2] + "\\"));
                            for (int k = 0; k < masPic.GetLength(0); k++)
                            {
                                // A row k competes when it lies in a date folder directly under
                                // the same connection, its name part between the first and second
                                // underscore equals s1Name, and it is not the row itself; rows
                                // cleared earlier drop out through the null test.
                                if (masPic[k, 0] != null && masPic[k, 0].StartsWith(s1Raz + masPic[k, 2] + "\\") && masPic[k, 0].Substring(masPic[k, 0].LastIndexOf("\\")).Split('_')[1] == s1Name && k != iA)
                                {
                                    Year = 0;
                                    Mon = 0;
                                    day = 0;
                                    Year = Convert.ToInt32(masPic[k, 2].Substring(masPic[k, 2].LastIndexOf("_") + 1));
                                    Mon = Convert.ToInt32(masPic[k, 2].Substring(masPic[k, 2].IndexOf("_") + 1, 2));
                                    day = Convert.ToInt32(masPic[k, 2].Substring(0, 2));
                                    DateTime dateTM2;
                                    try
                                    {
                                        dateTM2 = new DateTime(Year, Mon, day);
                                    }
                                    catch (ArgumentOutOfRangeException)
                                    {
                                        dateTM2 = DateTime.MinValue;
                                    }



                                    // When the outer row loses, its three cells are cleared but
                                    // the inner loop goes on with dateTM and s1Name already taken
                                    // from it, so it can still clear older rows of the same
                                    // channel in the same sweep.
                                    if (dateTM.CompareTo(dateTM2) > 0)
                                    {
                                        masPic[k, 0] = null;
                                        masPic[k, 1] = null;
                                        masPic[k, 2] = null;
                                    }
                                    if (dateTM.CompareTo(dateTM2) < 0)
                                    {
                                        masPic[iA, 0] = null;
                                        masPic[iA, 1] = null;
                                        masPic[iA, 2] = null;
                                    }
                                }
                            }
                        }

                    }

                    // tagName remembers the connection folder of the last row written. When the
                    // next row names another folder, that connection's .rinf is read before the
                    // row is decoded.
                    string tagName = "";
                    // ЗАПИСЬ ОСЦИЛЛОГРАММ В ВЫХОДНОЙ ФАЙЛ
                    for (int iA = 0; iA < masPic.GetLength(0); iA++)
                    {
                        // The oc4 title and header rows are written once if any row still has type
                        // oc4; setting iA to the array length ends the loop right after that one
                        // write.
                        if (masPic[iA, 1] == "oc4")
                        {
                            op.WriteLine("<table border=\"1\">");
                            op.WriteLine("<tr>");
                            op.WriteLine(string.Format("<td colspan=\"5\">{0}</td>", names.ms28));
                            op.WriteLine("</tr>");
                            op.WriteLine("<tr>");
                            op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td>", names.ms29, names.ms30, names.ms31, names.ms32, names.label28_f1));
                            op.WriteLine("</tr>");
                            iA = masPic.GetLength(0);
                        }
                    }
                    // Rows come out in masPic order, which is the scan order. A connection's files
                    // were stored together, so all its oc4 rows are contiguous and only the first
                    // of them takes the .rinf branch.
                    for (int iA = 0; iA < masPic.GetLength(0); iA++)
                    {
                        if (masPic[iA, 0] != null && masPic[iA, 1] == "oc4")
                        {

                            // folderName is the connection folder two levels above the file, and
                            // data is the date folder above it with underscores turned into dots:
                            // ...\R\dd_MM_yyyy\f gives R and dd.MM.yyyy.
                            string folderName = (masPic[iA, 0].Remove(masPic[iA, 0].LastIndexOf("\\")));
                            folderName = (folderName.Remove(folderName.LastIndexOf("\\")));
                            folderName = folderName.Substring(folderName.LastIndexOf("\\"));
                            folderName = folderName.Replace(@"\", "");
                            string data = (masPic[iA, 0].Remove(masPic[iA, 0].LastIndexOf("\\")));
                            data = data.Substring(data.LastIndexOf("\\"));
                            data = data.Replace(@"\", "");
                            data = data.Replace("_", ".");

                            // A row of the same connection reuses the Global1 values and x left by
                            // the last .rinf read; the else branch reads them first and then
                            // decodes the row with the same rules.
                            if (folderName == tagName)
                            {
                                string ost = masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\"));
                                string tipost = "";
                                // A file name without id is decoded as type sh, numbered by the
                                // text between the last shl and the next underscore; otherwise it
                                // is type r, numbered by the text between the last id and the next
                                // underscore. A name containing _id7_ gives 7.
                                if (masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\")).IndexOf("id") == -1)
                                {
                                    ost = ost.Substring(ost.LastIndexOf("shl"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("shl", "");
                                    tipost = "sh";
                                }
                                else
                                {
                                    ost = ost.Substring(ost.LastIndexOf("id"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("id", "");
                                    tipost = "r";
                                }
                                // rem is the channel number minus one, so channel 1 is index 0.
                                // Convert.ToInt16 limits the number to 32767, and an empty or
                                // non-numeric part throws FormatException.
                                int rem = Convert.ToInt16(ost) - 1;
                                int p2;
                                int p3;
                                string realName = "";
                                string oporn = "";
                                string oporNum = "";
                                string razPol2 = "";
                                if (tipost == "r")
                                {
                                    // For type r the channels come in groups of raz_oporn + 1. The
                                    // group index p3 picks realName: 0 and 3 give names.ms33, 1
                                    // and 4 names.ms34, 2 and 5 names.ms35, and 6 or more leave it
                                    // empty. With raz_oporn = 2 and id7, rem is 6, p3 is 2 so
                                    // ms35, and p2 is 0.
                                    p3 = Math.DivRem(rem, Global1.raz_oporn + 1, out p2);
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    // Only positions 0, 1 and 2 within a group have a label
                                    // (names.ms36, ms37, ms38); when raz_oporn is above 2 the
                                    // later positions of a group leave oporn empty.
                                    switch (p2)
                                    {
                                        case 0:
                                            oporn = names.ms36;
                                            break;
                                        case 1:
                                            oporn = names.ms37;
                                            break;
                                        case 2:
                                            oporn = names.ms38;
                                            break;
                                    }

                                    int p4;
                                    // The first three groups take raz_levstor and all later
                                    // channels raz_pravstor. With raz_oporn = 2, id1 to id9 give
                                    // rem 0 to 8 and p4 = rem / 9 = 0, so raz_levstor; id10 gives
                                    // p4 = 1, so raz_pravstor. p2 is overwritten here but not read
                                    // again.
                                    p4 = Math.DivRem(rem, (Global1.raz_oporn + 1) * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;
                                }

                                if (tipost == "sh")
                                {
                                    // For type sh the groups hold x channels. With x = 4 and shl6:
                                    // rem 5, p3 = 1 so names.ms34, p2 = 1 so oporNum 2 and oporn
                                    // names.ms40 followed by 2; p4 = 5 / 12 = 0, so raz_levstor.
                                    // If x is 0, Math.DivRem throws DivideByZeroException.
                                    p3 = Math.DivRem(rem, x, out p2);
                                    realName = "";
                                    oporNum = "";
                                    razPol2 = "";
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    oporNum = (p2 + 1).ToString();

                                    int p4;
                                    p4 = Math.DivRem(rem, x * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;

                                    oporn = names.ms40 + " " + oporNum;
                                }
                                // razInfo was set when the connection's first row took the other
                                // branch, so same-connection rows are written as well.
                                if (razInfo == true)
                                {
                                    op.WriteLine("<tr>");
                                    op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td>", folderName, razPol2, realName, oporn, data));
                                    op.WriteLine("</tr>");
                                    // Global1.strok1 is incremented once per row written in either
                                    // summary table and is never reset by this method, so it keeps
                                    // counting from whatever value it already had.
                                    Global1.strok1 = Global1.strok1 + 1;
                                }
                            }
                            else
                            {
                                //Запись информации о разъединителе
                                string rinfPath = (masPic[iA, 0].Remove(masPic[iA, 0].LastIndexOf("\\")));
                                // The .rinf file sits inside the connection folder and carries
                                // that folder's name: ...\R\dd_MM_yyyy\f leads to ...\R\R.rinf.
                                rinfPath = (rinfPath.Remove(rinfPath.LastIndexOf("\\")));
                                rinfPath = rinfPath + @"\" + folderName + ".rinf";
                                FileInfo info = new FileInfo(rinfPath);
                                // When the .rinf file is missing nothing is read, and the Global1
                                // fields, and with them x below, keep the values left by the last
                                // file read, here or elsewhere in the program.
                                if (info.Exists)
                                {
                                    using (StreamReader sr = info.OpenText())
                                    {
                                        // A .rinf holds eleven lines in fixed order, each with a
                                        // prefix that is stripped: napr_, levnaz_, pravnaz_,
                                        // koloporn_, shl_nal_ and then shl_la_ through shl_rc_,
                                        // the last eight being integers. A shorter file makes
                                        // ReadLine return null and Replace throw
                                        // NullReferenceException; a non-numeric value throws
                                        // FormatException. These shared fields keep the values
                                        // after the report is done.
                                        Global1.raz_volt = sr.ReadLine().Replace("napr_", "");
                                        Global1.raz_levstor = sr.ReadLine().Replace("levnaz_", "");
                                        Global1.raz_pravstor = sr.ReadLine().Replace("pravnaz_", "");
                                        Global1.raz_oporn = Convert.ToInt32(sr.ReadLine().Replace("koloporn_", ""));
                                        Global1.raz_shl = Convert.ToInt32(sr.ReadLine().Replace("shl_nal_", ""));
                                        Global1.raz_shlla = Convert.ToInt32(sr.ReadLine().Replace("shl_la_", ""));
                                        Global1.raz_shllb = Convert.ToInt32(sr.ReadLine().Replace("shl_lb_", ""));
                                        Global1.raz_shllc = Convert.ToInt32(sr.ReadLine().Replace("shl_lc_", ""));
                                        Global1.raz_shlra = Convert.ToInt32(sr.ReadLine().Replace("shl_ra_", ""));
                                        Global1.raz_shlrb = Convert.ToInt32(sr.ReadLine().Replace("shl_rb_", ""));
                                        Global1.raz_shlrc = Convert.ToInt32(sr.ReadLine().Replace("shl_rc_", ""));
                                        sr.Close();
                                    }
                                }

                                // masSH gathers the six shunt counts just read so the largest can
                                // serve as the group size for channels of type sh.
                                int[] masSH = new int[6];
                                masSH[0] = Global1.raz_shlla;
                                masSH[1] = Global1.raz_shllb;
                                masSH[2] = Global1.raz_shllc;
                                masSH[3] = Global1.raz_shlra;
                                masSH[4] = Global1.raz_shlrb;
                                masSH[5] = Global1.raz_shlrc;
                                // x is the largest of this disconnector's six shunt counts.
                                x = 0;
                                for (int l = 0; l < 6; l++)
                                {
                                    if (x < masSH[l])
                                    {
                                        x = masSH[l];
                                    }
                                }

                                // razInfo is set before decoding, and from here the row is decoded
                                // exactly as in the same-connection branch, now with the Global1
                                // values and x just refreshed from this connection.
                                razInfo = true;
                                string ost = masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\"));
                                string tipost = "";
                                if (masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\")).IndexOf("id") == -1)
                                {
                                    ost = ost.Substring(ost.LastIndexOf("shl"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("shl", "");
                                    tipost = "sh";
                                }
                                else
                                {
                                    ost = ost.Substring(ost.LastIndexOf("id"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("id", "");
                                    tipost = "r";
                                }
                                int rem = Convert.ToInt16(ost) - 1;
                                int p2;
                                int p3;
                                string realName = "";
                                string oporn = "";
                                string oporNum = "";
                                string razPol2 = "";
                                if (tipost == "r")
                                {
                                    p3 = Math.DivRem(rem, Global1.raz_oporn + 1, out p2);
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    switch (p2)
                                    {
                                        case 0:
                                            oporn = names.ms36;
                                            break;
                                        case 1:
                                            oporn = names.ms37;
                                            break;
                                        case 2:
                                            oporn = names.ms38;
                                            break;
                                    }

                                    int p4;
                                    p4 = Math.DivRem(rem, (Global1.raz_oporn + 1) * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;
                                }

                                if (tipost == "sh")
                                {
                                    p3 = Math.DivRem(rem, x, out p2);
                                    realName = "";
                                    oporNum = "";
                                    razPol2 = "";
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    oporNum = (p2 + 1).ToString();

                                    int p4;
                                    p4 = Math.DivRem(rem, x * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;

                                    oporn = names.ms40 + " " + oporNum;
                                }

                                if (razInfo == true)
                                {
                                    op.WriteLine("<tr>");
                                    op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td>", folderName, razPol2, realName, oporn, data));
                                    op.WriteLine("</tr>");
                                    Global1.strok1 = Global1.strok1 + 1;
                                }
                            }
                            // tagName is updated after every oc4 row, so the next one is compared
                            // with this row's connection.
                            tagName = folderName;
                        }
                    }

                    // The oc4 table is closed and followed by an indented empty paragraph that
                    // separates it from the oc2 table.
                    op.WriteLine("</table>");
                    op.WriteLine("<p class=indent>&nbsp;</p>");

                    // tagName is cleared so the first oc2 row takes the .rinf branch and
                    // recomputes x instead of inheriting the values of the last oc4 row.
                    tagName = "";

                    // The oc2 title and header use the same five column labels as the oc4 table
                    // under names.ms41, written once if any row has type oc2.
                    for (int iA = 0; iA < masPic.GetLength(0); iA++)
                    {
                        if (masPic[iA, 1] == "oc2")
                        {
                            op.WriteLine("<table border=\"1\">");
                            op.WriteLine("<tr>");
                            op.WriteLine(string.Format("<td colspan=\"5\">{0}</td>", names.ms41));
                            op.WriteLine("</tr>");
                            op.WriteLine("<tr>");
                            op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td>", names.ms29, names.ms30, names.ms31, names.ms32, names.label28_f1));
                            op.WriteLine("</tr>");
                            iA = masPic.GetLength(0);
                        }
                    }
                    // oc2 rows are written step for step like the oc4 rows, with the same folder
                    // and date extraction, .rinf reading, x computation and channel decoding.
                    for (int iA = 0; iA < masPic.GetLength(0); iA++)
                    {
                        if (masPic[iA, 0] != null && masPic[iA, 1] == "oc2")
                        {

                            string folderName = (masPic[iA, 0].Remove(masPic[iA, 0].LastIndexOf("\\")));
                            folderName = (folderName.Remove(folderName.LastIndexOf("\\")));
                            folderName = folderName.Substring(folderName.LastIndexOf("\\"));
                            folderName = folderName.Replace(@"\", "");
                            string data = (masPic[iA, 0].Remove(masPic[iA, 0].LastIndexOf("\\")));
                            data = data.Substring(data.LastIndexOf("\\"));
                            data = data.Replace(@"\", "");
                            data = data.Replace("_", ".");
                            if (folderName == tagName)
                            {
                                string ost = masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\"));
                                string tipost = "";
                                if (masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\")).IndexOf("id") == -1)
                                {
                                    ost = ost.Substring(ost.LastIndexOf("shl"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("shl", "");
                                    tipost = "sh";
                                }
                                else
                                {
                                    ost = ost.Substring(ost.LastIndexOf("id"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("id", "");
                                    tipost = "r";
                                }
                                int rem = Convert.ToInt16(ost) - 1;
                                int p2;
                                int p3;
                                string realName = "";
                                string oporn = "";
                                string oporNum = "";
                                string razPol2 = "";
                                if (tipost == "r")
                                {
                                    p3 = Math.DivRem(rem, Global1.raz_oporn + 1, out p2);
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    switch (p2)
                                    {
                                        case 0:
                                            oporn = names.ms36;
                                            break;
                                        case 1:
                                            oporn = names.ms37;
                                            break;
                                        case 2:
                                            oporn = names.ms38;
                                            break;
                                    }

                                    int p4;
                                    p4 = Math.DivRem(rem, (Global1.raz_oporn + 1) * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;
                                }

                                if (tipost == "sh")
                                {
                                    p3 = Math.DivRem(rem, x, out p2);
                                    realName = "";
                                    oporNum = "";
                                    razPol2 = "";
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    oporNum = (p2 + 1).ToString();

                                    int p4;
                                    p4 = Math.DivRem(rem, x * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;

                                    oporn = names.ms40 + " " + oporNum;
                                }

                                if (razInfo == true)
                                {
                                    op.WriteLine("<tr>");
                                    op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td>", folderName, razPol2, realName, oporn, data));
                                    op.WriteLine("</tr>");
                                    Global1.strok1 = Global1.strok1 + 1;
                                }
                            }
                            else
                            {
                                // Same .rinf location and line order as for the oc4 rows.
                                string rinfPath = (masPic[iA, 0].Remove(masPic[iA, 0].LastIndexOf("\\")));
                                rinfPath = (rinfPath.Remove(rinfPath.LastIndexOf("\\")));
                                rinfPath = rinfPath + @"\" + folderName + ".rinf";
                                FileInfo info = new FileInfo(rinfPath);
                                if (info.Exists)
                                {
                                    using (StreamReader sr = info.OpenText())
                                    {
                                        Global1.raz_volt = sr.ReadLine().Replace("napr_", "");
                                        Global1.raz_levstor = sr.ReadLine().Replace("levnaz_", "");
                                        Global1.raz_pravstor = sr.ReadLine().Replace("pravnaz_", "");
                                        Global1.raz_oporn = Convert.ToInt32(sr.ReadLine().Replace("koloporn_", ""));
                                        Global1.raz_shl = Convert.ToInt32(sr.ReadLine().Replace("shl_nal_", ""));
                                        Global1.raz_shlla = Convert.ToInt32(sr.ReadLine().Replace("shl_la_", ""));
                                        Global1.raz_shllb = Convert.ToInt32(sr.ReadLine().Replace("shl_lb_", ""));
                                        Global1.raz_shllc = Convert.ToInt32(sr.ReadLine().Replace("shl_lc_", ""));
                                        Global1.raz_shlra = Convert.ToInt32(sr.ReadLine().Replace("shl_ra_", ""));
                                        Global1.raz_shlrb = Convert.ToInt32(sr.ReadLine().Replace("shl_rb_", ""));
                                        Global1.raz_shlrc = Convert.ToInt32(sr.ReadLine().Replace("shl_rc_", ""));
                                        sr.Close();
                                    }
                                }

                                int[] masSH = new int[6];
                                masSH[0] = Global1.raz_shlla;
                                masSH[1] = Global1.raz_shllb;
                                masSH[2] = Global1.raz_shllc;
                                masSH[3] = Global1.raz_shlra;
                                masSH[4] = Global1.raz_shlrb;
                                masSH[5] = Global1.raz_shlrc;
                                x = 0;
                                for (int l = 0; l < 6; l++)
                                {
                                    if (x < masSH[l])
                                    {
                                        x = masSH[l];
                                    }
                                }

                                razInfo = true;
                                string ost = masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\"));
                                string tipost = "";
                                if (masPic[iA, 0].Substring(masPic[iA, 0].LastIndexOf("\\")).IndexOf("id") == -1)
                                {
                                    ost = ost.Substring(ost.LastIndexOf("shl"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("shl", "");
                                    tipost = "sh";
                                }
                                else
                                {
                                    ost = ost.Substring(ost.LastIndexOf("id"));
                                    ost = ost.Remove(ost.IndexOf("_"));
                                    ost = ost.Replace("id", "");
                                    tipost = "r";
                                }
                                int rem = Convert.ToInt16(ost) - 1;
                                int p2;
                                int p3;
                                string realName = "";
                                string oporn = "";
                                string oporNum = "";
                                string razPol2 = "";
                                if (tipost == "r")
                                {
                                    p3 = Math.DivRem(rem, Global1.raz_oporn + 1, out p2);
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    switch (p2)
                                    {
                                        case 0:
                                            oporn = names.ms36;
                                            break;
                                        case 1:
                                            oporn = names.ms37;
                                            break;
                                        case 2:
                                            oporn = names.ms38;
                                            break;
                                    }

                                    int p4;
                                    p4 = Math.DivRem(rem, (Global1.raz_oporn + 1) * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;
                                }

                                if (tipost == "sh")
                                {
                                    p3 = Math.DivRem(rem, x, out p2);
                                    realName = "";
                                    oporNum = "";
                                    razPol2 = "";
                                    if (p3 == 0 || p3 == 3)
                                    {
                                        realName = names.ms33;
                                    }
                                    if (p3 == 1 || p3 == 4)
                                    {
                                        realName = names.ms34;
                                    }
                                    if (p3 == 2 || p3 == 5)
                                    {
                                        realName = names.ms35;
                                    }
                                    oporNum = (p2 + 1).ToString();

                                    int p4;
                                    p4 = Math.DivRem(rem, x * 3, out p2);
                                    if (p4 == 0)
                                        razPol2 = Global1.raz_levstor;
                                    else
                                        razPol2 = Global1.raz_pravstor;

                                    oporn = names.ms40 + " " + oporNum;
                                }

                                if (razInfo == true)
                                {
                                    op.WriteLine("<tr>");
                                    op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td>", folderName, razPol2, realName, oporn, data));
                                    op.WriteLine("</tr>");
                                    Global1.strok1 = Global1.strok1 + 1;
                                }
                            }
                            // As in the oc4 loop, tagName follows each written row so only the
                            // first row of a connection reads its .rinf.
                            tagName = folderName;
                        }
                    }

                    op.WriteLine("</table>");
                    op.WriteLine("<p class=indent>&nbsp;</p>");
                }
                else
                {/////////// записи по складам
                    // On the rack path masPi2 is filled instead of masPic, one row per checked
                    // entry, with iPi2 as its next free row.
                    int iPi2 = 0;
                    // date has 500 rows here, one per matching date folder, filled from index 0
                    // through idate.
                    string[,] date = new string[500, 2];
                    int idate = 0;
                    bool isOne = true;

                    for (int i2 = 0; i2 < masRaz.Length; i2++)
                    {
                        if (masRaz[i2] != null)
                        {
                            // datatime is the latest valid date folder seen so far for this
                            // checked entry. It restarts at MinValue for each entry and grows as
                            // folders are read in Directory.GetDirectories order, so a masPi2 row
                            // holds the latest date reached when its type was last set, not
                            // necessarily the latest overall.
                            DateTime datatime = DateTime.MinValue;
                            foreach (string sPath in Directory.GetDirectories(masRaz[i2]))
                            {
                                for (int i0 = 0; i0 < checkedListBox2.CheckedItems.Count; i0++)
                                {
                                    // isOne is reset for every checked date, but only the matching
                                    // one reaches the file loop, so each matching folder still
                                    // adds one date row from its first file.
                                    isOne = true;
                                    if (sPath.Replace(masRaz[i2] + @"\", "") == checkedListBox2.CheckedItems[i0].ToString().Replace(".", "_"))
                                    {
                                        foreach (string sFile in Directory.GetFiles(sPath))
                                        {
                                            string val = sFile.Substring(sFile.LastIndexOf("temp"));
                                            val = val.Remove(val.IndexOf("_"));
                                            val = val.Replace("temp", "");
                                            int reVal = Convert.ToInt32(val);
                                            if (reVal < 0)
                                            {
                                                shlStr = names.ms26;
                                            }
                                            else
                                            {
                                                shlStr = names.ms27;
                                            }

                                            // The folder name is read at fixed positions, day from
                                            // characters 0-1, month 3-4, year 6-9, so a dd_MM_yyyy
                                            // folder parses directly. A day or month out of range
                                            // yields MinValue, which never raises datatime;
                                            // non-numeric text throws FormatException.
                                            string datatmp = (sPath.Substring(sPath.LastIndexOf("\\") + 1));
                                            int ThisDay = 0;
                                            int ThisMonth = 0;
                                            int ThisYear = 0;

                                            ThisDay = Convert.ToInt32(datatmp.Substring(0, 2));
                                            ThisMonth = Convert.ToInt32(datatmp.Substring(3, 2));
                                            ThisYear = Convert.ToInt32(datatmp.Substring(6, 4));


                                            DateTime dateTM3;


                                            try
                                            {
                                                dateTM3 = new DateTime(ThisYear, ThisMonth, ThisDay);
                                            }
                                            catch (ArgumentOutOfRangeException)
                                            {
                                                dateTM3 = DateTime.MinValue;
                                            }

                                            if (dateTM3 > datatime)
                                            {
                                                datatime = dateTM3;
                                            }

                                            if (isOne)
                                            {
                                                if (val.IndexOf("-") < 0 && val != "0")
                                                {
                                                    date[idate, 0] = "+" + val;
                                                }
                                                else
                                                {
                                                    date[idate, 0] = val;
                                                }
                                                date[idate, 1] = checkedListBox2.CheckedItems[i0].ToString();
                                                idate++;
                                                isOne = false;
                                            }

                                            // On this path every file counts, whether or not its
                                            // name holds id or shl; the type is again the three
                                            // characters from the last oc.
                                            string ost = sFile.Substring(sFile.LastIndexOf("\\"));
                                            ost = ost.Substring(ost.LastIndexOf("oc"));
                                            ost = ost.Remove(3);


                                            //Проверяем, есть ли в массиве уже запись о разъединителе, если есть, то меняем значения на нужные. 
                                            bool Z = true;
                                            // If the entry already has a row, its type is replaced
                                            // by this file's type unless it already holds oc4 or
                                            // oc2, while an oc4 file replaces any type; the date
                                            // is updated whenever the type is. Files read as oc3,
                                            // oc2, oc3, oc4 leave oc3, oc2, oc2, oc4 in turn. Two
                                            // entries whose paths end in the same folder name
                                            // share one row.
                                            for (int i = 0; i < 10000; i++)
                                            {
                                                if (masPi2[i, 0] != null)
                                                {
                                                    if (masPi2[i, 0] == masRaz[i2].Substring(masRaz[i2].LastIndexOf("\\")))
                                                    {
                                                        if (masPi2[i, 1] != "oc4" && masPi2[i, 1] != "oc2")
                                                        {
                                                            masPi2[i, 1] = ost;
                                                            masPi2[i, 2] = datatime.ToShortDateString();
                                                        }
                                                        if (ost == "oc4")
                                                        {
                                                            masPi2[i, 1] = ost;
                                                            masPi2[i, 2] = datatime.ToShortDateString();
                                                        }
                                                        Z = false;
                                                        // Setting i past 10000 ends the search after the
                                                        // first match.
                                                        i = 10001;

                                                    }
                                                }
                                            }

                                            if (Z == true)
                                            {
                                                masPi2[iPi2, 0] = masRaz[i2].Substring(masRaz[i2].LastIndexOf("\\"));
                                                // The slot at iPi2 is still empty, so this test
                                                // always passes and the first file's type and date
                                                // are stored. The oc4 test that follows only repeats
                                                // the same assignment.
                                                if (masPi2[iPi2, 1] != "oc4" && masPi2[iPi2, 1] != "oc2")
                                                {
                                                    masPi2[iPi2, 1] = ost;
                                                    masPi2[iPi2, 2] = datatime.ToShortDateString();
                                                }
                                                if (ost == "oc4")
                                                {
                                                    masPi2[iPi2, 1] = ost;
                                                    masPi2[iPi2, 2] = datatime.ToShortDateString();
                                                }
                                                iPi2++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The rack dates are sorted, deduplicated and joined into [temp] with the same
                    // rules as on the other path, over the first 100 rows of date.
                    for (int iA = 0; iA < 100; iA++)
                    {
                        for (int iU = 0; iU < 99; iU++)
                        {
                            if (date[iU + 1, 1] != null && date[iU + 1, 1] != "" && date[iU, 1] != null)
                            {
                                int day1 = Convert.ToInt16(date[iU, 1].Substring(0, 2));
                                int month1 = Convert.ToInt16(date[iU, 1].Substring(3, 2));
                                int year1 = Convert.ToInt16(date[iU, 1].Substring(6, 4));
                                DateTime date1 = new DateTime(year1, month1, day1);

                                int day2 = Convert.ToInt16(date[iU + 1, 1].Substring(0, 2));
                                int month2 = Convert.ToInt16(date[iU + 1, 1].Substring(3, 2));
                                int year2 = Convert.ToInt16(date[iU + 1, 1].Substring(6, 4));
                                DateTime date2 = new DateTime(year2, month2, day2);
                                int ret = DateTime.Compare(date1, date2);
                                if (ret == 1)
                                {
                                    date[iU, 1] = date2.ToString("dd.MM.yyyy");
                                    date[iU + 1, 1] = date1.ToString("dd.MM.yyyy");

                                    var y1 = date[iU, 0];
                                    date[iU, 0] = date[iU + 1, 0];
                                    date[iU + 1, 0] = y1;
                                }
                            }
                        }
                    }

                    for (int iA = 0; iA < 100; iA++)
                    {
                        for (int iU = iA + 1; iU < 100; iU++)
                        {
                            if (date[iA, 1] != null && date[iU, 1] != null)
                            {
                                if (date[iA, 1] == date[iU, 1])
                                {
                                    date[iU, 1] = null;
                                }
                            }
                        }
                    }

                    string stringForEmail = "";
                    for (int iA = 0; iA < date.GetLength(0); iA++)
                    {
                        if (date[iA, 0] != null && date[iA, 1] != null)
                        {
                            if (iA != 0)
                            {
                                stringForEmail = stringForEmail + ", " + date[iA, 1] + " " + names.ms103 + " " + date[iA, 0] + " " + names.ms104;
                            }
                            else
                            {
                                stringForEmail = stringForEmail + " " + date[iA, 1] + " " + names.ms103 + " " + date[iA, 0] + " " + names.ms104;
                            }
                        }
                    }


                    tail = tail.Replace("[temp]", stringForEmail);
                    tail = tail.Replace("[data]", "");

                    // Запись бланка в файл
                    op.Write(tail.Replace("</body></html>", ""));

                    // The same style block as on the other path follows the filled template.
                    op.Write("<style>"); //стили для включения в ячейках времени срабатывания защит
                    op.Write("table {" +
                      "border-collapse: collapse; " + // устраняем двойную внутреннюю границу в таблице
                      "width: 100%;" + // задаём ширину таблицы на всю ширину страницы
                      "}");
                    op.Write("td {" +
                     "text-align: center; " +
                     "vertical-align: center; /* Сразу задаём по умолчанию выравнивание в ячейках по центру */" +
                     "}");

                    op.Write("td.even {" +
                     "height: 20.0pt; " +
                     "border-bottom: 1px solid #000; /* Светлая линия снизу ячейки */" +
                     "}");

                    op.Write("td.fio {" +
                    "height: 20.0pt; " +
                      "font-size:12.0pt; " +
                      "text-align: left; " +
                      "vertical-align: bottom;" +
                      "}");
                    op.Write("</style>");




                    // isDided records whether the oc4 table has been opened: its title and header
                    // go out just before the first oc4 row, and the table is closed only if it was
                    // opened, so with no oc4 rows nothing is written.
                    bool isDided = false;
                    for (int iA = 0; iA < 10000; iA++)
                    {
                        if (masPi2[iA, 0] != null && masPi2[iA, 0] != "")
                        {
                            if (masPi2[iA, 1] == "oc4")
                            {
                                // The key is the entry's last path segment with its leading
                                // backslash; s1 is the text before its first space with
                                // backslashes removed, and s0 the text after that space. A key
                                // like \AB 12 gives AB and 12; a key without a space makes
                                // Substring throw ArgumentOutOfRangeException.
                                string s0 = masPi2[iA, 0].Substring(masPi2[iA, 0].IndexOf(" ") + 1);

                                string s1 = masPi2[iA, 0].Substring(0, masPi2[iA, 0].IndexOf(" ")).Replace(@"\", "");

                                // s3 is the stored short date; with no backslash in it,
                                // LastIndexOf returns -1 and the whole text is kept.
                                string s3 = masPi2[iA, 2].Substring(masPi2[iA, 2].LastIndexOf(@"\") + 1);

                                if (!isDided)
                                {
                                    op.WriteLine("<table border=\"1\">");
                                    op.WriteLine("<tr>");
                                    op.WriteLine(string.Format("<td colspan=\"3\">{0}</td>",
                                        names.ms28));
                                    op.WriteLine("</tr>");
                                    op.WriteLine("<tr>");

                                    op.WriteLine(string.Format("<td >{0}</td><td >{1}</td><td>{2}</td>", names.ms99,
                                        names.ms100, names.label28_f1));

                                    op.WriteLine("</tr>");
                                    isDided = true;
                                }
                                op.WriteLine("<tr>");

                                op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td>",
                                    s1, s0, s3));

                                op.WriteLine("</tr>");
                            }
                        }
                    }
                    if (isDided)
                    {
                        op.WriteLine("</table>");
                        op.Write("<p class=indent>&nbsp;</p>");
                    }
                    isDided = false;
                    // The oc2 table repeats the oc4 pattern, titled names.ms41, with the same
                    // three columns.
                    for (int iA = 0; iA < 10000; iA++)
                    {
                        if (masPi2[iA, 0] != null && masPi2[iA, 0] != "")
                        {
                            if (masPi2[iA, 1] == "oc2")
                            {
                                string s0 = masPi2[iA, 0].Substring(masPi2[iA, 0].IndexOf(" ") + 1);

                                string s1 = masPi2[iA, 0].Substring(0, masPi2[iA, 0].IndexOf(" ")).Replace(@"\", "");

                                string s3 = masPi2[iA, 2].Substring(masPi2[iA, 2].LastIndexOf(@"\") + 1);

                                if (!isDided)
                                {
                                    op.WriteLine("<table border=\"1\">");
                                    op.WriteLine("<tr>");
                                    op.WriteLine(string.Format("<td colspan=\"3\">{0}</td>",
                                        names.ms41));
                                    op.WriteLine("</tr>");
                                    op.WriteLine("<tr>");

                                    op.WriteLine(string.Format("<td >{0}</td><td >{1}</td><td>{2}</td>", names.ms99,
                                        names.ms100, names.label28_f1));

                                    op.WriteLine("</tr>");
                                    isDided = true;
                                }
                                op.WriteLine("<tr>");

                                op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td>",
                                    s1, s0, s3
                                    ));

                                op.WriteLine("</tr>");
                            }
                        }

                    }
                    if (isDided)
                    {
                        op.WriteLine("</table>");
                        op.Write("<p class=indent>&nbsp;</p>");
                    }
                    isDided = false;
                }


                // The footer is shared by both paths. TextWriter.WriteLine with a format and
                // arguments fills {0} itself, so these lines need no string.Format.
                op.WriteLine("<h3 style='margin-top:12.0pt; margin-bottom:0cm;'>{0}</h3>", names.ms42);
                if (!Global1.sclad)
                {
                    // The footer paragraph is names.ms43 on the non-rack path and names.ms44 on
                    // the rack path.
                    op.WriteLine("<p>{0}</p>", names.ms43);
                }
                else
                {
                    op.WriteLine("<p>{0}</p>", names.ms44);
                }
                // shlStr is the value left by the last file scanned in the summary pass; the
                // detail section below never changes it.
                op.WriteLine("<p class=indent>{0} {1} {2}</p>", names.ms45, shlStr, names.ms49);
                op.WriteLine("<p class=indent>{0}</p>", names.ms50);
                op.WriteLine("<table border=\"0\">");
                op.WriteLine("<tr>");
                // Each signature row pairs an empty cell, 40% wide with a bottom line, with a name
                // cell holding the raw text of textBox8 or textBox9.
                op.WriteLine(string.Format("<td class=even width=40%></td><td class=fio>{0}</td>", textBox8.Text));
                op.WriteLine("</tr>");
                op.WriteLine("<tr>");
                op.WriteLine(string.Format("<td class=even width=40%></td><td class=fio>{0}</td>", textBox9.Text));
                op.WriteLine("</tr>");
                op.WriteLine("</table>");

                // The detail section begins on a new printed page through page-break-before, with
                // names.ms51 as heading and names.ms46 as header text.
                if (checkBox6.Checked)
                {
                    op.WriteLine(@"<br clear=all style='page-break-before:always'>");
                    op.WriteLine("<h2>{0}</h2>", names.ms51);
                    op.WriteLine("<p class=header>{0}</p>", names.ms46);

                    if (!Global1.sclad)
                    {
                        int ostNumb = 0;
                        // masPic is replaced by a five-column array: file path, date with dots,
                        // channel number text, kind (id or shl) and connection folder name.
                        masPic = new string[10000, 5];

                        for (int i2 = 0; i2 < masRaz.Length; i2++)
                        {
                            if (masRaz[i2] != null)
                            {
                                // The checked folders are scanned again, so this section lists
                                // every matching recording of every checked date, including the
                                // older ones the summary pass dropped.
                                foreach (string sPath in Directory.GetDirectories(masRaz[i2]))//вытаскиваем все чего отмечено
                                {
                                    for (int i0 = 0; i0 < checkedListBox2.CheckedItems.Count; i0++)
                                    {
                                        if (sPath.Replace(masRaz[i2] + @"\", "") == checkedListBox2.CheckedItems[i0].ToString().Replace(".", "_"))
                                        {

                                            foreach (string sFile in Directory.GetFiles(sPath))
                                            {
                                                string ost = sFile.Substring(sFile.LastIndexOf("\\"));
                                                // raznam is the date folder name with dots, the form
                                                // the sorted date list below must match.
                                                string raznam = sPath.Substring(sPath.LastIndexOf("\\") + 1).Replace("_", ".");

                                                // ot2 is the name part between the first and second
                                                // underscore with id removed: \A_id7_B gives 7. A
                                                // file whose id number sits in another position
                                                // yields text that matches no channel number and is
                                                // never printed.
                                                if (ost.LastIndexOf("id") != -1)
                                                {
                                                    //запись номера корзины в ячейку
                                                    string ot2 = ost;
                                                    ot2 = ot2.Substring(ot2.IndexOf("_") + 1);
                                                    ot2 = ot2.Remove(ot2.IndexOf("_"));
                                                    ot2 = ot2.Replace("id", "");

                                                    //запись разряда в общую ячейку
                                                    ost = ost.Substring(ost.LastIndexOf("oc"));
                                                    ost = ost.Remove(3);

                                                    //достается имя разъединителя
                                                    string stName = sFile.Remove(sFile.LastIndexOf("\\"));
                                                    stName = stName.Remove(stName.LastIndexOf("\\"));
                                                    stName = stName.Substring(stName.LastIndexOf("\\") + 1);

                                                    // Recordings of types oc0 and oc1 are left out of
                                                    // the detail section.
                                                    if (ost != "oc1" && ost != "oc0")
                                                    {
                                                        masPic[ostNumb, 0] = sFile;
                                                        masPic[ostNumb, 1] = raznam;
                                                        masPic[ostNumb, 2] = ot2;
                                                        masPic[ostNumb, 3] = "id"; //запись, что это секция разъединителя
                                                        masPic[ostNumb, 4] = stName; //имя разъединителя
                                                        ostNumb++;
                                                    }
                                                }
                                                // When the id branch ran, ost has already been cut
                                                // down to its three-character type, so this test
                                                // fails and a file is never recorded twice.
                                                if (ost.LastIndexOf("shl") != -1)
                                                {

                                                    //запись номера корзины в ячейку
                                                    string ot2 = ost;
                                                    ot2 = ot2.Substring(ot2.IndexOf("_") + 1);
                                                    ot2 = ot2.Remove(ot2.IndexOf("_"));
                                                    ot2 = ot2.Replace("shl", "");

                                                    //запись разряда в общую ячейку
                                                    ost = ost.Substring(ost.LastIndexOf("oc"));
                                                    ost = ost.Remove(3);

                                                    //достается имя разъединителя
                                                    string stName = sFile.Remove(sFile.LastIndexOf("\\"));
                                                    stName = stName.Remove(stName.LastIndexOf("\\"));
                                                    stName = stName.Substring(stName.LastIndexOf("\\") + 1);

                                                    if (ost != "oc1" && ost != "oc0")
                                                    {
                                                        masPic[ostNumb, 0] = sFile;
                                                        masPic[ostNumb, 1] = raznam;
                                                        masPic[ostNumb, 2] = ot2;
                                                        masPic[ostNumb, 3] = "shl"; //запись, что это шунтирующий
                                                        masPic[ostNumb, 4] = stName; //имя разъединителя
                                                        ostNumb++;
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Distinct dates and connection names are gathered in first-seen order.
                        // Empty masPic rows hold null, which equals the free null slots, so they
                        // add nothing.
                        string[] dates = new string[200];//массив актуальных дат
                        string[] razed = new string[1000];//массив разъединителей
                        //поиск уникальных дат
                        for (int i = 0; i < masPic.GetLength(0); i++)
                        {
                            bool isOn = false;
                            for (int i1 = 0; i1 < dates.Length; i1++)
                            {
                                if (masPic[i, 1] == dates[i1])
                                {
                                    isOn = true;
                                }
                            }
                            if (!isOn)
                            {
                                for (int i1 = 0; i1 < dates.Length; i1++)
                                {
                                    if (dates[i1] == null)
                                    {
                                        dates[i1] = masPic[i, 1];
                                        // Moving i1 past the end stops the loop once the first
                                        // free slot is filled.
                                        i1 = dates.Length + 1;
                                    }
                                }
                            }

                            isOn = false;
                            for (int i1 = 0; i1 < razed.Length; i1++)
                            {
                                if (masPic[i, 4] == razed[i1])
                                {
                                    isOn = true;
                                }
                            }
                            if (!isOn)
                            {
                                for (int i1 = 0; i1 < razed.Length; i1++)
                                {
                                    if (razed[i1] == null)
                                    {
                                        razed[i1] = masPic[i, 4];
                                        i1 = razed.Length + 1;
                                    }
                                }
                            }
                        }

                        // massTempDate is the number of distinct dates; the sort and output loops
                        // run only over that many slots.
                        int massTempDate = 0;
                        for (int i = 0; i < dates.Length; i++)
                        {
                            if (dates[i] != null)
                            {
                                massTempDate++;
                            }
                        }

                        int massPoll = 0;
                        for (int i = 0; i < dates.Length; i++)
                        {
                            if (razed[i] != null)
                            {
                                massPoll++;
                            }
                        }

                        // massVes counts filled rows; rows are filled contiguously from 0, so the
                        // output loops over i < massVes see all of them.
                        int massVes = 0;
                        for (int i = 0; i < masPic.GetLength(0); i++)
                        {
                            if (masPic[i, 0] != null)
                            {
                                massVes++;
                            }
                        }

                        //упорядочиваем даты по возрастанию
                        for (int i = 0; i < massTempDate; i++)
                        {
                            // Dates are sorted with the same fixed-position parsing as the summary
                            // dates and written back as dd.MM.yyyy. For folders named dd_MM_yyyy
                            // this is the exact text stored in column 1, so the string equality
                            // tests below still match.
                            for (int j = 0; j < massTempDate - 1; j++)
                            {
                                if (dates[j + 1] != null && dates[j + 1] != "" && dates[j] != null)
                                {
                                    int day3 = Convert.ToInt16(dates[j].Substring(0, 2));
                                    int month3 = Convert.ToInt16(dates[j].Substring(3, 2));
                                    int year3 = Convert.ToInt16(dates[j].Substring(6, 4));
                                    DateTime date4 = new DateTime(year3, month3, day3);

                                    int day4 = Convert.ToInt16(dates[j + 1].Substring(0, 2));
                                    int month4 = Convert.ToInt16(dates[j + 1].Substring(3, 2));
                                    int year4 = Convert.ToInt16(dates[j + 1].Substring(6, 4));
                                    DateTime date5 = new DateTime(year4, month4, day4);
                                    int ret = DateTime.Compare(date4, date5);
                                    if (ret == 1)
                                    {
                                        dates[j] = date5.ToString("dd.MM.yyyy");
                                        dates[j + 1] = date4.ToString("dd.MM.yyyy");
                                    }
                                    if (ret == 0)
                                    {
                                        dates[j + 1] = null;
                                    }
                                }
                            }
                        }

                        // Pictures are grouped by connection in first-seen order, then by channel
                        // number, then by ascending date; each connection's id channels come
                        // before its shl channels.
                        for (int j1 = 0; j1 < massPoll; j1++)
                        {
                            // Only channel numbers 1 to 199 are printed, and the stored text must
                            // equal j.ToString() exactly, so a channel written as 07 never
                            // matches.
                            for (int j = 1; j < 200; j++)
                            {
                                for (int i1 = 0; i1 < massTempDate; i1++)
                                {
                                    for (int i = 0; i < massVes; i++)
                                    {
                                        if (masPic[i, 0] != null && masPic[i, 0] != "")
                                        {
                                            if (masPic[i, 4] == razed[j1])
                                            {
                                                if (masPic[i, 3] == "id")
                                                {
                                                    if (masPic[i, 2] == j.ToString())
                                                    {
                                                        if (masPic[i, 1] == dates[i1])
                                                        {
                                                            // folderN is first the connection folder path two
                                                            // levels above the file and then, below, just its
                                                            // name.
                                                            string folderN = masPic[i, 0].Remove(masPic[i, 0].LastIndexOf("\\"));
                                                            folderN = folderN.Remove(folderN.LastIndexOf("\\"));

                                                            // имя разъединителя 
                                                            string folderNName = folderN;
                                                            folderN = folderN.Substring(folderN.LastIndexOf("\\") + 1);

                                                            // The .rinf path is built as in the summary: the
                                                            // connection folder plus its own name and .rinf.
                                                            folderNName = string.Format("{0}\\{1}.rinf", folderNName, folderN);

                                                            // Global1.raz_nazvan takes the connection name and
                                                            // becomes part of the image folder path below.
                                                            Global1.raz_nazvan = folderN;

                                                            System.IO.FileInfo info = new System.IO.FileInfo(folderNName);

                                                            //информация о разъединителе
                                                            if (info.Exists)
                                                            {
                                                                using (StreamReader sr = info.OpenText())
                                                                {
                                                                    Global1.raz_volt = sr.ReadLine().Replace("napr_", "");
                                                                    Global1.raz_levstor = sr.ReadLine().Replace("levnaz_", "");
                                                                    Global1.raz_pravstor = sr.ReadLine().Replace("pravnaz_", "");
                                                                    Global1.raz_oporn = Convert.ToInt32(sr.ReadLine().Replace("koloporn_", ""));
                                                                    Global1.raz_shl = Convert.ToInt32(sr.ReadLine().Replace("shl_nal_", ""));
                                                                    Global1.raz_shlla = Convert.ToInt32(sr.ReadLine().Replace("shl_la_", ""));
                                                                    Global1.raz_shllb = Convert.ToInt32(sr.ReadLine().Replace("shl_lb_", ""));
                                                                    Global1.raz_shllc = Convert.ToInt32(sr.ReadLine().Replace("shl_lc_", ""));
                                                                    Global1.raz_shlra = Convert.ToInt32(sr.ReadLine().Replace("shl_ra_", ""));
                                                                    Global1.raz_shlrb = Convert.ToInt32(sr.ReadLine().Replace("shl_rb_", ""));
                                                                    Global1.raz_shlrc = Convert.ToInt32(sr.ReadLine().Replace("shl_rc_", ""));

                                                                    sr.Close();
                                                                }

                                                            }

                                                            int tRazint = 0;
                                                            string phase = "";
                                                            string support = "";
                                                            string side = "";

                                                            // tRazint is the one-based channel number from
                                                            // column 2.
                                                            tRazint = Convert.ToInt32(masPic[i, 2]);

                                                            // Channels up to 3 * (raz_oporn + 1) take
                                                            // raz_levstor and later ones raz_pravstor: with
                                                            // raz_oporn = 2, id1 to id9 are raz_levstor and id10
                                                            // on raz_pravstor.
                                                            if (!((Global1.raz_oporn + 1) * 3 < tRazint))
                                                            {
                                                                side = Global1.raz_levstor;
                                                            }
                                                            else
                                                            {
                                                                side = Global1.raz_pravstor;
                                                            }

                                                            // With n = raz_oporn + 1, channels 1 to n and 3n+1
                                                            // to 4n take names.ms33, n+1 to 2n and 4n+1 to 5n
                                                            // take names.ms34, and all others names.ms35. With
                                                            // raz_oporn = 2, id7 gives ms35 and id10 gives ms33.
                                                            if (tRazint <= (Global1.raz_oporn + 1) * 1 ||
                                                                ((Global1.raz_oporn + 1) * 3 < tRazint &&
                                                                 !(tRazint > ((Global1.raz_oporn + 1) * 4))))
                                                            {
                                                                phase = names.ms33;
                                                            }
                                                            else
                                                            {
                                                                if (tRazint <= ((Global1.raz_oporn + 1) * 2) ||
                                                                    ((Global1.raz_oporn + 1) * 4 < tRazint &&
                                                                     !(tRazint > ((Global1.raz_oporn + 1) * 5))))
                                                                {
                                                                    phase = names.ms34;
                                                                }
                                                                else
                                                                {
                                                                    phase = names.ms35;
                                                                }
                                                            }
                                                            int mRazint;
                                                            // The support label comes from (channel - 1) mod
                                                            // (raz_oporn + 1): 0, 1 and 2 give ms36, ms37 and
                                                            // ms38, and other remainders leave support empty.
                                                            // With raz_oporn = 2, id7 gives 6 mod 3 = 0, so
                                                            // ms36.
                                                            Math.DivRem(tRazint - 1, Global1.raz_oporn + 1, out mRazint);
                                                            if (mRazint == 0)
                                                            {
                                                                support = names.ms36;
                                                            }
                                                            if (mRazint == 1)
                                                            {
                                                                support = names.ms37;
                                                            }
                                                            if (mRazint == 2)
                                                            {
                                                                support = names.ms38;
                                                            }
                                                            string dateFolder = masPic[i, 0].Remove(masPic[i, 0].LastIndexOf("\\"));
                                                            // Global1.data takes the date folder name with
                                                            // underscores and forms the last part of the image
                                                            // folder path.
                                                            Global1.data = dateFolder.Substring(dateFolder.LastIndexOf("\\")).Replace(@"\", "");
                                                            string imageFolder;
                                                            // Pictures go to
                                                            // <mesto>\LogoBase\images\<disconnector>\<date
                                                            // folder>\<channel>.jpg. CreateDirectory does
                                                            // nothing if the folder already exists, and a rerun
                                                            // writes to the same names.
                                                            imageFolder = string.Format("{0}\\LogoBase\\images\\{1}\\{2}", Global1.mesto, Global1.raz_nazvan, Global1.data);

                                                            Directory.CreateDirectory(imageFolder);

                                                            string record = masPic[i, 0];
                                                            string jpg = string.Format("{0}\\{1}.jpg", imageFolder, tRazint);

                                                            // risovalka receives both paths by ref. jpg is
                                                            // read again below for the img tag, so any value
                                                            // risovalka leaves in it is what the report points
                                                            // to.
                                                            risovalka(ref record, ref jpg);

                                                            // The grade is the digit after the last oc in the
                                                            // file name: 0 shows names.ms7, 1 a non-breaking
                                                            // space, 2 an asterisk, 3 a plus and 4 a minus;
                                                            // other digits are printed as they are.
                                                            string re = masPic[i, 0].Substring(masPic[i, 0].LastIndexOf("\\") + 1);
                                                            re = re.Substring(re.LastIndexOf("oc"));
                                                            re = re.Remove(3);
                                                            re = re.Replace("oc", "");

                                                            if (re == "0")
                                                            {
                                                                re = names.ms7;
                                                            }
                                                            if (re == "1")
                                                            {
                                                                re = "&nbsp;";
                                                            }
                                                            if (re == "2")
                                                            {
                                                                re = "*";
                                                            }
                                                            if (re == "3")
                                                            {
                                                                re = "+";
                                                            }
                                                            if (re == "4")
                                                            {
                                                                re = "-";
                                                            }
                                                            // Each recording gets its own table: a bold header
                                                            // row with names.ms3, ms30, ms31, ms32,
                                                            // groupBox20_f1 and label28_f1, a data row with the
                                                            // connection, side, phase, support, grade and date,
                                                            // and a picture row spanning all six columns.
                                                            op.WriteLine("<table border=\"1\">");
                                                            op.WriteLine("<tr>");

                                                            op.WriteLine(
                                                                "<td><b>{0}</b></td><td><b>{1}</b></td><td><b>{2}</b></td><td><b>{3}</b></td><td><b>{4}</b></td><td><b>{5}</b></td>",

                                                                names.ms3, names.ms30, names.ms31, names.ms32,
                                                                names.groupBox20_f1, names.label28_f1);
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("<tr>");

                                                            op.WriteLine(
                                                                string.Format(
                                                                    "<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td>",
                                                                    folderN,
                                                                    side, phase,
                                                                    support, re, masPic[i, 1]));
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("<tr>");

                                                            op.WriteLine(string.Format(
                                                                @"<td width=100% colspan=""6""> <img src=""file:///{0}"" width=585 height=195> </td>",
                                                                jpg));
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("</table>");
                                                            op.WriteLine("<p>&nbsp;</p>");
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }

                            /////////////разбор шунтов
                            for (int j = 1; j < 200; j++)
                            {
                                // Shunt recordings of the same connection follow its id
                                // recordings, again ordered by channel 1 to 199 and then by
                                // ascending date.
                                for (int i1 = 0; i1 < massTempDate; i1++)
                                {
                                    for (int i = 0; i < massVes; i++)
                                    {
                                        if (masPic[i, 0] != null && masPic[i, 0] != "")
                                        {
                                            if (masPic[i, 4] == razed[j1])
                                            {
                                                if (masPic[i, 3] == "shl")
                                                {
                                                    if (masPic[i, 2] == j.ToString())
                                                    {
                                                        if (masPic[i, 1] == dates[i1])
                                                        {
                                                            // connectionName is the connection folder two levels
                                                            // above the file; its path also gives the .rinf
                                                            // location.
                                                            string connectionName =
                                                                masPic[i, 0].Remove(masPic[i, 0].LastIndexOf("\\"));
                                                            connectionName = connectionName.Remove(connectionName.LastIndexOf("\\"));
                                                            // имя разъединителя
                                                            string rinfPath = connectionName;
                                                            connectionName = connectionName.Substring(connectionName.LastIndexOf("\\") + 1);

                                                            rinfPath = string.Format("{0}\\{1}.rinf", rinfPath, connectionName);

                                                            Global1.raz_nazvan = connectionName;

                                                            System.IO.FileInfo info = new System.IO.FileInfo(rinfPath);

                                                            //информация о разъединителе
                                                            if (info.Exists)
                                                            {
                                                                using (StreamReader sr = info.OpenText())
                                                                {
                                                                    Global1.raz_volt = sr.ReadLine().Replace("napr_", "");
                                                                    Global1.raz_levstor = sr.ReadLine().Replace("levnaz_", "");
                                                                    Global1.raz_pravstor = sr.ReadLine().Replace("pravnaz_", "");
                                                                    Global1.raz_oporn = Convert.ToInt32(sr.ReadLine().Replace("koloporn_", ""));
                                                                    Global1.raz_shl = Convert.ToInt32(sr.ReadLine().Replace("shl_nal_", ""));
                                                                    Global1.raz_shlla = Convert.ToInt32(sr.ReadLine().Replace("shl_la_", ""));
                                                                    Global1.raz_shllb = Convert.ToInt32(sr.ReadLine().Replace("shl_lb_", ""));
                                                                    Global1.raz_shllc = Convert.ToInt32(sr.ReadLine().Replace("shl_lc_", ""));
                                                                    Global1.raz_shlra = Convert.ToInt32(sr.ReadLine().Replace("shl_ra_", ""));
                                                                    Global1.raz_shlrb = Convert.ToInt32(sr.ReadLine().Replace("shl_rb_", ""));
                                                                    Global1.raz_shlrc = Convert.ToInt32(sr.ReadLine().Replace("shl_rc_", ""));

                                                                    sr.Close();
                                                                }
                                                            }
                                                            // channel starts as the bare file name and is cut to
                                                            // its number below.
                                                            string channel =
                                                                masPic[i, 0].Substring(masPic[i, 0].LastIndexOf("\\") + 1);

                                                            int tRazint = 0;
                                                            string realName = "";
                                                            string phase = "";
                                                            string side = "";

                                                            int[] masSH = new int[6];
                                                            masSH[0] = Global1.raz_shlla;
                                                            masSH[1] = Global1.raz_shllb;
                                                            masSH[2] = Global1.raz_shllc;
                                                            masSH[3] = Global1.raz_shlra;
                                                            masSH[4] = Global1.raz_shlrb;
                                                            masSH[5] = Global1.raz_shlrc;
                                                            // Here x is reset, as in the summary tables. The
                                                            // group size for this picture therefore comes only
                                                            // from the current disconnector's .rinf, or from the
                                                            // values left by the last file read if this one is
                                                            // missing. If all six counts are zero, Math.DivRem
                                                            // below throws DivideByZeroException.
                                                            x = 0;
                                                            for (int l = 0; l < 6; l++)
                                                            {
                                                                if (x < masSH[l])
                                                                {
                                                                    x = masSH[l];
                                                                }
                                                            }

                                                            // The channel number is the text after the last shl
                                                            // up to the next underscore, so a name containing
                                                            // shl5_ gives 5; non-numeric text throws
                                                            // FormatException.
                                                            channel = channel.Substring(channel.LastIndexOf("shl") + 3);
                                                            channel = channel.Remove(channel.IndexOf("_"));
                                                            tRazint = Convert.ToInt32(channel);

                                                            // Shunt channels use 3 * x as the side boundary,
                                                            // where x is the largest of this disconnector's six
                                                            // shunt counts. With x = 4, shl1 to shl12 take the
                                                            // left side name.
                                                            if (x * 3 >= tRazint)
                                                            {
                                                                side = Global1.raz_levstor;
                                                            }
                                                            else
                                                            {
                                                                side = Global1.raz_pravstor;
                                                            }

                                                            // With group size x, channels 1 to x and 3x+1 to 4x
                                                            // take names.ms33, x+1 to 2x and 4x+1 to 5x take
                                                            // names.ms34, and the rest names.ms35. With x = 4,
                                                            // shl5 gives ms34, shl9 ms35 and shl13 ms33.
                                                            if (tRazint <= x * 1 ||
                                                                (x * 3 < tRazint && !(tRazint > x * 4)))
                                                            {
                                                                phase = names.ms33;
                                                            }
                                                            else
                                                            {
                                                                if (tRazint <= x * 2 ||
                                                                    (x * 4 < tRazint && !(tRazint > x * 5)))
                                                                {
                                                                    phase = names.ms34;
                                                                }
                                                                else
                                                                {
                                                                    phase = names.ms35;
                                                                }
                                                            }
                                                            int mRazint;
                                                            // realName is names.ms40 followed by the channel's
                                                            // one-based position in its group: with x = 4, shl6
                                                            // gives 5 mod 4 = 1, so position 2.
                                                            Math.DivRem(tRazint - 1, x, out mRazint);
                                                            realName = names.ms40 + " " + (mRazint + 1).ToString();

                                                            string dateFolder =
                                                                masPic[i, 0].Remove(masPic[i, 0].LastIndexOf("\\"));
                                                            Global1.data = dateFolder.Substring(dateFolder.LastIndexOf("\\")).Replace(@"\", "");

                                                            // Shunt pictures go under images_sh, so a shunt and
                                                            // an id channel with the same number on the same
                                                            // connection and date do not overwrite each other's
                                                            // jpg.
                                                            string imageFolder = string.Format("{0}\\LogoBase\\images_sh\\{1}\\{2}", Global1.mesto, Global1.raz_nazvan, Global1.data);

                                                            Directory.CreateDirectory(imageFolder);

                                                            string record = masPic[i, 0];
                                                            string jpg = string.Format("{0}\\{1}.jpg", imageFolder, tRazint);
                                                            risovalka(ref record, ref jpg);

                                                            // The grade cell uses the same digit mapping as for
                                                            // id recordings.
                                                            string grade = masPic[i, 0].Substring(masPic[i, 0].LastIndexOf("\\") + 1);
                                                            grade = grade.Substring(grade.LastIndexOf("oc"));

                                                            grade = grade.Remove(3);
                                                            grade = grade.Replace("oc", "");

                                                            if (grade == "0")
                                                            {
                                                                grade = names.ms7;
                                                            }
                                                            if (grade == "1")
                                                            {
                                                                grade = "&nbsp;";
                                                            }
                                                            if (grade == "2")
                                                            {
                                                                grade = "*";
                                                            }
                                                            if (grade == "3")
                                                            {
                                                                grade = "+";
                                                            }
                                                            if (grade == "4")
                                                            {
                                                                grade = "-";
                                                            }

                                                            op.WriteLine("<table border=\"1\">");
                                                            op.WriteLine("<tr>");

                                                            op.WriteLine(
                                                                "<td><b>{0}</b></td><td><b>{1}</b></td><td><b>{2}</b></td><td><b>{3}</b></td><td><b>{4}</b></td><td><b>{5}</b></td>",

                                                                names.ms3, names.ms30, names.ms31, names.ms32,
                                                                names.groupBox20_f1, names.label28_f1);
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("<tr>");

                                                            // The shunt data row holds the connection name,
                                                            // side, phase, group position label, grade and date.
                                                            op.WriteLine(
                                                                string.Format(
                                                                    "<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td>",
                                                                    connectionName, side, phase, realName, grade, masPic[i, 1]));
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("<tr>");

                                                            op.WriteLine(string.Format(
                                                                "<td width=100% colspan=\"6\"> <img src=\"file:///{0}\" width=585 height=195> </td>",
                                                                jpg));
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("</table>");
                                                            op.WriteLine("<p>&nbsp;</p>");
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }

                        // Two opening p tags end the non-rack detail section before the closing
                        // body tags.
                        op.WriteLine("<p>");
                        op.WriteLine("<p>");
                    }
                    else
                    {
                        int ostNumb = 0;
                        // The rack path rebuilds masPic with the same five columns but leaves
                        // column 3 empty, since only files with scl in their name are collected.
                        masPic = new string[10000, 5];

                        for (int i2 = 0; i2 < masRaz.Length; i2++)
                        {
                            if (masRaz[i2] != null)
                            {
                                foreach (string sPath in Directory.GetDirectories(masRaz[i2]))
                                {
                                    for (int i0 = 0; i0 < checkedListBox2.CheckedItems.Count; i0++)
                                    {
                                        if (sPath.Replace(masRaz[i2] + @"\", "") == checkedListBox2.CheckedItems[i0].ToString().Replace(".", "_"))
                                        {
                                            foreach (string sFile in Directory.GetFiles(sPath))
                                            {
                                                string ost = sFile.Substring(sFile.LastIndexOf("\\"));
                                                string raznam = sPath.Substring(sPath.LastIndexOf("\\") + 1).Replace("_", ".");

                                                // The channel number is the name part between the
                                                // first and second underscore with scl removed; oc0
                                                // and oc1 recordings are again left out.
                                                if (ost.LastIndexOf("scl") != -1)
                                                {

                                                    //запись номера корзины в ячейку
                                                    string ot2 = ost;
                                                    ot2 = ot2.Substring(ot2.IndexOf("_") + 1);
                                                    ot2 = ot2.Remove(ot2.IndexOf("_"));
                                                    ot2 = ot2.Replace("scl", "");

                                                    //запись разряда в общую ячейку
                                                    ost = ost.Substring(ost.LastIndexOf("oc"));
                                                    ost = ost.Remove(3);

                                                    //достается имя разъединителя
                                                    string stName = sFile.Remove(sFile.LastIndexOf("\\"));
                                                    stName = stName.Remove(stName.LastIndexOf("\\"));
                                                    stName = stName.Substring(stName.LastIndexOf("\\") + 1);

                                                    if (ost != "oc1" && ost != "oc0")
                                                    {
                                                        masPic[ostNumb, 0] = sFile;
                                                        masPic[ostNumb, 1] = raznam;
                                                        masPic[ostNumb, 2] = ot2;
                                                        masPic[ostNumb, 4] = stName; //имя разъединителя
                                                        ostNumb++;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }

                        // Distinct dates and rack names are collected with the same null-slot rule
                        // as above, with 100 and 500 slots.
                        string[] dates = new string[100];//массив актуальных дат
                        string[] razed = new string[500];//массив разъединителей
                        //поиск уникальных дат
                        for (int i = 0; i < masPic.GetLength(0); i++)
                        {
                            bool isOn = false;
                            for (int i1 = 0; i1 < dates.Length; i1++)
                            {
                                if (masPic[i, 1] == dates[i1])
                                {
                                    isOn = true;
                                }
                            }
                            if (!isOn)
                            {
                                for (int i1 = 0; i1 < dates.Length; i1++)
                                {
                                    if (dates[i1] == null)
                                    {
                                        dates[i1] = masPic[i, 1];
                                        i1 = dates.Length + 1;
                                    }
                                }
                            }

                            isOn = false;
                            for (int i1 = 0; i1 < razed.Length; i1++)
                            {
                                if (masPic[i, 4] == razed[i1])
                                {
                                    isOn = true;
                                }
                            }
                            if (!isOn)
                            {
                                for (int i1 = 0; i1 < razed.Length; i1++)
                                {
                                    if (razed[i1] == null)
                                    {
                                        razed[i1] = masPic[i, 4];
                                        i1 = razed.Length + 1;
                                    }
                                }
                            }
                        }


                        int massTempDate = 0;
                        for (int i = 0; i < dates.Length; i++)
                        {
                            if (dates[i] != null)
                            {
                                massTempDate++;
                            }
                        }
                        int massPoll = 0;
                        for (int i = 0; i < dates.Length; i++)
                        {
                            if (razed[i] != null)
                            {
                                massPoll++;
                            }
                        }

                        int massVes = 0;
                        for (int i = 0; i < masPic.GetLength(0); i++)
                        {
                            if (masPic[i, 0] != null)
                            {
                                massVes++;
                            }
                        }



                        //упорядочиваем даты по возрастанию
                        for (int i = 0; i < massTempDate; i++)
                        {
                            for (int j = 0; j < massTempDate - 1; j++)
                            {
                                if (dates[j + 1] != null && dates[j + 1] != "" && dates[j] != null)
                                {
                                    int day3 = Convert.ToInt16(dates[j].Substring(0, 2));
                                    int month3 = Convert.ToInt16(dates[j].Substring(3, 2));
                                    int year3 = Convert.ToInt16(dates[j].Substring(6, 4));
                                    DateTime date4 = new DateTime(year3, month3, day3);

                                    int day4 = Convert.ToInt16(dates[j + 1].Substring(0, 2));
                                    int month4 = Convert.ToInt16(dates[j + 1].Substring(3, 2));
                                    int year4 = Convert.ToInt16(dates[j + 1].Substring(6, 4));
                                    DateTime date5 = new DateTime(year4, month4, day4);
                                    int ret = DateTime.Compare(date4, date5);
                                    if (ret == 1)
                                    {
                                        dates[j] = date5.ToString("dd.MM.yyyy");
                                        dates[j + 1] = date4.ToString("dd.MM.yyyy");
                                    }
                                    if (ret == 0)
                                    {
                                        dates[j + 1] = null;
                                    }
                                }
                            }
                        }

                        // numSh fixes the print order of the sixteen channels of each rack: 1, 3,
                        // 5, 7, 2, 4, 6, 8, then 9 to 16. Channels outside 1 to 16 are never
                        // printed.
                        int[] numSh = new int[16] { 1, 3, 5, 7, 2, 4, 6, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
                        for (int j1 = 0; j1 < massPoll; j1++)
                        {
                            for (int j = 0; j < 16; j++)
                            {

                                for (int i1 = 0; i1 < massTempDate; i1++)
                                {
                                    for (int i = 0; i < massVes; i++)
                                    {
                                        if (masPic[i, 0] != null && masPic[i, 0] != "")
                                        {
                                            if (masPic[i, 4] == razed[j1])
                                            {
                                                if (masPic[i, 2] == numSh[j].ToString())
                                                {
                                                    if (masPic[i, 1] == dates[i1])
                                                    {
                                                        string rackName =
                                                            masPic[i, 0].Remove(masPic[i, 0].LastIndexOf("\\"));
                                                        rackName = rackName.Remove(rackName.LastIndexOf("\\"));
                                                        rackName = rackName.Substring(rackName.LastIndexOf("\\") + 1);

                                                        Global1.raz_nazvan = rackName;

                                                        string channel =
                                                            masPic[i, 0].Substring(masPic[i, 0].LastIndexOf("\\") + 1);

                                                        int tArtint = 0;
                                                        string nameHead = "";
                                                        string nameTail = "";
                                                        string record = "";
                                                        string jpg = "";
                                                        string placeNum = "";
                                                        string sideName = "";
                                                        // Every collected file has scl in its name, so this
                                                        // test passes; the number after the last scl up to
                                                        // the next underscore is taken again.
                                                        if (channel.LastIndexOf("scl") > -1)
                                                        {
                                                            channel = channel.Substring(channel.LastIndexOf("scl") + 3);
                                                            channel = channel.Remove(channel.IndexOf("_"));
                                                            tArtint = Convert.ToInt32(channel);

                                                            string dateFolder = masPic[i, 0].Remove(masPic[i, 0].LastIndexOf("\\"));
                                                            Global1.data = dateFolder.Substring(dateFolder.LastIndexOf("\\")).Replace("\\", "");
                                                            string imageFolder;
                                                            imageFolder = string.Format("{0}\\LogoBase\\images\\{1}\\{2}", Global1.mesto, Global1.raz_nazvan, Global1.data);

                                                            Directory.CreateDirectory(imageFolder);

                                                            record = masPic[i, 0];
                                                            jpg = string.Format("{0}\\{1}.jpg", imageFolder, tArtint);
                                                            risovalka(ref record, ref jpg);

                                                            string grade = masPic[i, 0].Substring(masPic[i, 0].LastIndexOf("\\") + 1);
                                                            grade = grade.Substring(grade.LastIndexOf("oc"));
                                                            grade = grade.Remove(3);
                                                            grade = grade.Replace("oc", "");

                                                            if (grade == "0")
                                                            {
                                                                grade = names.ms7;
                                                            }
                                                            if (grade == "1")
                                                            {
                                                                grade = "&nbsp;";
                                                            }
                                                            if (grade == "2")
                                                            {
                                                                grade = "*";
                                                            }
                                                            if (grade == "3")
                                                            {
                                                                grade = "+";
                                                            }
                                                            if (grade == "4")
                                                            {
                                                                grade = "-";
                                                            }
                                                            // The rack name is split at its first space: AB 12
                                                            // gives AB and 12. A name without a space makes
                                                            // Substring throw ArgumentOutOfRangeException.
                                                            nameHead = Global1.raz_nazvan.Substring(0, Global1.raz_nazvan.IndexOf(" "));
                                                            nameTail = Global1.raz_nazvan.Substring(Global1.raz_nazvan.IndexOf(" ") + 1);

                                                            int rest;
                                                            string levelName = "";
                                                            // Channels above 8 take names.ms108 and channels 1
                                                            // to 8 names.ms107.
                                                            if (tArtint > 8)
                                                            {
                                                                levelName = names.ms108;
                                                            }
                                                            else
                                                            {
                                                                levelName = names.ms107;
                                                            }
                                                            // The remainder mod 4 picks the side and place: odd
                                                            // channels take names.ms88 and even ones names.ms89,
                                                            // while channels 1, 2, 9, 10 get place 1, 3, 4, 11,
                                                            // 12 place 2, 5, 6, 13, 14 place 3 and 7, 8, 15, 16
                                                            // place 4. Channel 6 gives remainder 2, place 3 and
                                                            // ms89.
                                                            Math.DivRem(tArtint, 4, out rest);
                                                            if (rest == 1)
                                                            {
                                                                switch (tArtint)
                                                                {
                                                                    case 1:
                                                                        placeNum = "1";
                                                                        break;
                                                                    case 5:
                                                                        placeNum = "3";
                                                                        break;
                                                                    case 9:
                                                                        placeNum = "1";
                                                                        break;
                                                                    case 13:
                                                                        placeNum = "3";
                                                                        break;
                                                                }
                                                                sideName = names.ms88;
                                                            }
                                                            if (rest == 2)
                                                            {
                                                                switch (tArtint)
                                                                {
                                                                    case 2:
                                                                        placeNum = "1";
                                                                        break;
                                                                    case 6:
                                                                        placeNum = "3";
                                                                        break;
                                                                    case 10:
                                                                        placeNum = "1";
                                                                        break;
                                                                    case 14:
                                                                        placeNum = "3";
                                                                        break;
                                                                }
                                                                sideName = names.ms89;
                                                            }
                                                            if (rest == 3)
                                                            {
                                                                switch (tArtint)
                                                                {
                                                                    case 3:
                                                                        placeNum = "2";
                                                                        break;
                                                                    case 7:
                                                                        placeNum = "4";
                                                                        break;
                                                                    case 11:
                                                                        placeNum = "2";
                                                                        break;
                                                                    case 15:
                                                                        placeNum = "4";
                                                                        break;
                                                                }
                                                                sideName = names.ms88;
                                                            }
                                                            if (rest == 0)
                                                            {
                                                                switch (tArtint)
                                                                {
                                                                    case 4:
                                                                        placeNum = "2";
                                                                        break;
                                                                    case 8:
                                                                        placeNum = "4";
                                                                        break;
                                                                    case 12:
                                                                        placeNum = "2";
                                                                        break;
                                                                    case 16:
                                                                        placeNum = "4";
                                                                        break;
                                                                }
                                                                sideName = names.ms89;
                                                            }
                                                            op.WriteLine("<table border=\"1\">");
                                                            op.WriteLine("<tr>");

                                                            op.WriteLine(
                                                                "<td><b>{0}</b></td><td><b>{1}</b></td><td><b>{2}</b></td><td><b>{3}</b></td><td><b>{4}</b></td>",

                                                                names.ms99, names.ms100, names.ms47, names.groupBox20_f1,
                                                                names.label28_f1);
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("<tr>");


                                                            // The third cell joins the side name, a space,
                                                            // names.ms48 directly followed by the place number,
                                                            // a space and the level name; channel 6 gives ms89,
                                                            // ms48 with 3 appended, then ms107.
                                                            op.WriteLine(string.Format("<td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td>",
                                                                    nameHead,
                                                                    nameTail,
                                                                    sideName + " " + names.ms48 + placeNum + " " + levelName,
                                                                    grade,
                                                                    masPic[i, 1]));
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("<tr>");

                                                            // Rack pictures are linked like the others, spanning
                                                            // the five columns at 585 by 195 pixels.
                                                            op.WriteLine(string.Format("<td width=100% colspan=\"5\"> <img src=\"file:///{0}\" width=585 height=195> </td>",
                                                                jpg));
                                                            op.WriteLine("</tr>");
                                                            op.WriteLine("</table>");
                                                            op.WriteLine("<p>&nbsp;</p>");
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The closing tags end the document, and Close flushes and releases the file
                // before the browser opens it.
                op.Write("</BODY></HTML>");
                op.Close();


                string encoding = "UTF-8";
                // The browser is cleared first and the blank document is set to UTF-8, the
                // encoding StreamWriter uses by default, before the report is loaded.
                webBrowser1.DocumentText = "";
                if (webBrowser1.Document != null) webBrowser1.Document.Encoding = encoding;
                string grn = "file:///" + Global1.mesto + @"\LogoBase" + @"\Report_" + Global1.podst + "_" + Global1.oru + "_" + DateTime.Now.ToShortDateString() + ".html";
                string reportFile = Global1.mesto + @"\LogoBase" + @"\Report_" + Global1.podst + "_" + Global1.oru + "_" + DateTime.Now.ToShortDateString() + ".html";
                // The three buttons are enabled only when the report file exists after writing.
                if (File.Exists(reportFile))
                {
                    webBrowser1.Navigate(grn);
                    button16.Enabled = true;
                    button17.Enabled = true;
                    button18.Enabled = true;
                }
                else
                {
                    MessageBox.Show(names.ms56, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Reached on both the skipped and the written path, so the wait cursor set at the
            // start is cleared unless an exception left the method earlier.
            Cursor = Cursors.Default;
        }
    }
}
