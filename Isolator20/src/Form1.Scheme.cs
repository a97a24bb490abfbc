/*
 * Fills dataGridView2 from a folder tree of measurement files and clears the ZedGraph pane
 * whenever the selection in listBox4 changes. funkc2 is the entry point. It reads the selected
 * item's .rinf settings into Global1, then sizes and labels the grid for one of three layouts. It
 * paints every cell white and blank, blackens unused cells in one layout, and then calls
 * datagrid2_refresh with the file tag for that layout. datagrid2_refresh numbers each non-black
 * cell by its position, finds files under the dated subfolders of the Global1 path whose names
 * carry that number after the tag, and shows a symbol decoded from the newest such file. Because
 * the refresh skips any cell still black, the white reset in funkc2 must come before the
 * blackening and the refresh, and the Global1 path fields must already be set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using ZedGraph;
using Microsoft.Win32;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Fills every non-black cell of dataGridView2 with a symbol decoded from the newest
        /// matching file. A cell's number comes only from its position: for "_scl" the rows are
        /// numbered in pairs per column, otherwise numbering runs down each column and then across.
        /// A file matches when the digits after id in its path equal that number. Its parent folder
        /// name, read as day, month and year, decides which match is newest. Cells with no match
        /// get names.ms7 in a smaller font.
        /// </summary>
        void datagrid2_refresh(string id)
        {
            // The "_scl" case is the fixed four-by-four grid built by funkc2. The first loop
            // handles rows 0 and 1, and the second handles rows 2 and 3.
            if (id == "_scl")
            {
                for (int x = 0; x < dataGridView2.ColumnCount; x++)
                {
                    // Only rows 0 and 1 are handled here. With my_id = x*2 + y + 1, column 0 gets
                    // 1 and 2, column 1 gets 3 and 4, and so on up to 7 and 8 in column 3.
                    for (int y = 0; y < 2; y++)
                    {
                        // A black cell is left untouched, keeping both its colour and its value.
                        if (dataGridView2.Rows[y].Cells[x].Style.BackColor != Color.Black)
                        {
                            // MinValue acts as the "nothing found yet" marker, so the first
                            // matching file always takes the cell. pust records whether any file
                            // matched at all.
                            DateTime date = DateTime.MinValue;
                            string filename = " ";
                            bool pust = false;
                            // The folder list is read again for every cell. Only subfolders
                            // directly under the Global1 path are scanned, and only the files
                            // directly inside each of them.
                            string[] dirs = Directory.GetDirectories(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan, "*");
                            foreach (string ot in dirs)
                            {
                                string[] files = Directory.GetFiles(ot);

                                foreach (string file in files)
                                {
                                    int my_id;
                                    // my_id depends only on x and y, so it is the same for every
                                    // file checked for this cell.
                                    my_id = x * 2 + y + 1;
                                    string h = file;
                                    // IndexOf greater than 0 needs the tag after the first
                                    // character of the full path. The first occurrence anywhere in
                                    // the path is the one parsed below.
                                    if (h.IndexOf(id) > 0)
                                    {
                                        // Cuts the path to start just past the first character of
                                        // id. With id "_scl" and a file named a_scl7_oc2, h
                                        // becomes "scl7_oc2" plus whatever follows.
                                        h = h.Substring(h.IndexOf(id) + 1);
                                        // Starts at id.Count()-1, the end of the tag, and runs up
                                        // to the first underscore after it. In "scl7_oc2" the
                                        // start is 3 and the length is 4 - 3 = 1, giving "7". With
                                        // no underscore the length is negative and Substring
                                        // throws, and non-digits make Convert.ToInt32 throw.
                                        h = h.Substring(id.Count() - 1, h.IndexOf("_") - id.Count() + 1);
                                        // Only files whose number equals this cell's position take
                                        // part.
                                        if (Convert.ToInt32(h) == my_id)// kakoi-to element vibran
                                        {
                                            // Removing the base path and its trailing separator
                                            // leaves just the subfolder name, which is read as a
                                            // date below.
                                            string data = ot.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\", "");
                                            // The separators themselves are never checked. Only
                                            // positions 0-1, 3-4 and 6-9 are read, so any
                                            // one-character separator gives the same result.
                                            string data1 = data.Replace("_", ".");
                                            if (data1 != null && data1 != "")
                                            {
                                                // The day is at positions 0-1, the month at 3-4 and
                                                // the year at 6-9. A name shorter than ten
                                                // characters, or with non-digits there, throws in
                                                // Substring or Convert. An impossible day or month
                                                // throws in the DateTime constructor.
                                                Int16 day = Convert.ToInt16(data1.Substring(0, 2));
                                                Int16 month = Convert.ToInt16(data1.Substring(3, 2));
                                                Int32 year = Convert.ToInt16(data1.Substring(6, 4));
                                                DateTime mynow = new DateTime(year, month, day);

                                                // On the first match for this cell, its date and
                                                // code are taken unconditionally.
                                                if (date == DateTime.MinValue)
                                                {
                                                    date = mynow;
                                                    filename = file;
                                                    // Decodes the one-character state code after the
                                                    // last "_oc" of the file name. For example, a path
                                                    // ending a_id5_oc3.txt becomes \a_id5_oc3.txt, then
                                                    // _oc3.txt. Remove(4) keeps _oc3, and the Replace
                                                    // leaves 3. A name without "_oc" makes the Substring
                                                    // index -1, which throws.
                                                    filename = filename.Substring(filename.LastIndexOf(@"\"));
                                                    filename = filename.Substring(filename.LastIndexOf("_oc"));
                                                    filename = filename.Remove(4);
                                                    filename = filename.Replace("_oc", "");
                                                    // Codes 0 to 4 become names.ms7, a blank, "*", "+"
                                                    // and "-". Any other code is shown as its own text.
                                                    if (filename == "0")
                                                    {
                                                        filename = names.ms7;
                                                    }
                                                    if (filename == "1")
                                                    {
                                                        filename = " ";
                                                    }
                                                    if (filename == "2")
                                                    {
                                                        filename = "*";
                                                    }
                                                    if (filename == "3")
                                                    {
                                                        filename = "+";
                                                    }
                                                    if (filename == "4")
                                                    {
                                                        filename = "-";
                                                    }
                                                    dataGridView2.Rows[y].Cells[x].Value = filename;
                                                    dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                                                    // Decoded codes are shown at size 18, while the
                                                    // no-match fallback below uses 8.
                                                    dataGridView2.Rows[y].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 18);
                                                }
                                                else
                                                {
                                                    // timing
                                                    int newestnow = mynow.CompareTo(date);
                                                    // A strictly later folder date replaces the shown
                                                    // code. An equal date keeps the file found first, so
                                                    // ties follow the order in which folders and files
                                                    // are listed.
                                                    if (newestnow == 1)
                                                    {
                                                        date = mynow;
                                                        filename = file;
                                                        filename = filename.Substring(filename.LastIndexOf(@"\"));
                                                        filename = filename.Substring(filename.LastIndexOf("_oc"));
                                                        filename = filename.Remove(4);
                                                        filename = filename.Replace("_oc", "");
                                                        if (filename == "0")
                                                        {
                                                            filename = names.ms7;
                                                        }
                                                        if (filename == "1")
                                                        {
                                                            filename = " ";
                                                        }
                                                        if (filename == "2")
                                                        {
                                                            filename = "*";
                                                        }
                                                        if (filename == "3")
                                                        {
                                                            filename = "+";
                                                        }
                                                        if (filename == "4")
                                                        {
                                                            filename = "-";
                                                        }
                                                        dataGridView2.Rows[y].Cells[x].Value = filename;
                                                        dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                                                        dataGridView2.Rows[y].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 18);
                                                    }
                                                }
                                                // Any match with a non-empty folder name marks the
                                                // cell as filled, even when its date lost to an
                                                // earlier one.
                                                pust = true;
                                            }
                                        }
                                    }

                                }

                            }
                            // No file carried this cell's number, so names.ms7 is shown at size 8
                            // instead of the 18 used for decoded codes.
                            if (!pust)
                            {
                                dataGridView2.Rows[y].Cells[x].Value = names.ms7;
                                dataGridView2.Rows[y].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 8);
                            }
                            // Every non-black cell ends white, whichever branch ran.
                            dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                        }
                    }
                }
                for (int x = 0; x < dataGridView2.ColumnCount; x++)
                {
                    // y runs from 8 to 9 only so that x*2 + y + 1 yields 9 to 16: column 0 gets 9
                    // and 10, and column 3 gets 15 and 16. The cell actually read and written is
                    // row y-6, that is, row 2 or 3.
                    for (int y = 8; y < 10; y++)
                    {
                        // The black check looks at row y-6, the same row that is written, not at
                        // row y.
                        if (dataGridView2.Rows[y - 6].Cells[x].Style.BackColor != Color.Black)
                        {
                            DateTime date = DateTime.MinValue;
                            string filename = " ";
                            bool pust = false;
                            // Scanning, tag parsing and date decoding below match the rows 0-1
                            // loop. Only the number and the target row differ.
                            string[] dirs = Directory.GetDirectories(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan, "*");
                            foreach (string ot in dirs)
                            {
                                string[] files = Directory.GetFiles(ot);

                                foreach (string file in files)
                                {
                                    int my_id;
                                    my_id = x * 2 + y + 1;
                                    string h = file;
                                    if (h.IndexOf(id) > 0)
                                    {
                                        h = h.Substring(h.IndexOf(id) + 1);
                                        h = h.Substring(id.Count() - 1, h.IndexOf("_") - id.Count() + 1);
                                        if (Convert.ToInt32(h) == my_id)// kakoi-to element vibran
                                        {
                                            string data = ot.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\", "");
                                            string data1 = data.Replace("_", ".");
                                            if (data1 != null && data1 != "")
                                            {
                                                Int16 day = Convert.ToInt16(data1.Substring(0, 2));
                                                Int16 month = Convert.ToInt16(data1.Substring(3, 2));
                                                Int32 year = Convert.ToInt16(data1.Substring(6, 4));
                                                DateTime mynow = new DateTime(year, month, day);

                                                if (date == DateTime.MinValue)
                                                {
                                                    date = mynow;
                                                    filename = file;
                                                    filename = filename.Substring(filename.LastIndexOf(@"\"));
                                                    filename = filename.Substring(filename.LastIndexOf("_oc"));
                                                    filename = filename.Remove(4);
                                                    filename = filename.Replace("_oc", "");
                                                    if (filename == "0")
                                                    {
                                                        filename = names.ms7;
                                                    }
                                                    if (filename == "1")
                                                    {
                                                        filename = " ";
                                                    }
                                                    if (filename == "2")
                                                    {
                                                        filename = "*";
                                                    }
                                                    if (filename == "3")
                                                    {
                                                        filename = "+";
                                                    }
                                                    if (filename == "4")
                                                    {
                                                        filename = "-";
                                                    }
                                                    // Writes go to row y-6, matching the numbering 9 to
                                                    // 16 set up by the loop bounds.
                                                    dataGridView2.Rows[y - 6].Cells[x].Value = filename;
                                                    dataGridView2.Rows[y - 6].Cells[x].Style.BackColor = Color.White;
                                                    dataGridView2.Rows[y - 6].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 18);
                                                }
                                                else
                                                {
                                                    // timing
                                                    int newestnow = mynow.CompareTo(date);
                                                    if (newestnow == 1)
                                                    {
                                                        date = mynow;
                                                        filename = file;
                                                        filename = filename.Substring(filename.LastIndexOf(@"\"));
                                                        filename = filename.Substring(filename.LastIndexOf("_oc"));
                                                        filename = filename.Remove(4);
                                                        filename = filename.Replace("_oc", "");
                                                        if (filename == "0")
                                                        {
                                                            filename = names.ms7;
                                                        }
                                                        if (filename == "1")
                                                        {
                                                            filename = " ";
                                                        }
                                                        if (filename == "2")
                                                        {
                                                            filename = "*";
                                                        }
                                                        if (filename == "3")
                                                        {
                                                            filename = "+";
                                                        }
                                                        if (filename == "4")
                                                        {
                                                            filename = "-";
                                                        }
                                                        dataGridView2.Rows[y - 6].Cells[x].Value = filename;
                                                        dataGridView2.Rows[y - 6].Cells[x].Style.BackColor = Color.White;
                                                        dataGridView2.Rows[y - 6].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 18);
                                                    }
                                                }
                                                pust = true;
                                            }
                                        }
                                    }

                                }

                            }
                            if (!pust)
                            {
                                // Same size-8 fallback as above, applied to row 2 or 3.
                                dataGridView2.Rows[y - 6].Cells[x].Value = names.ms7;
                                dataGridView2.Rows[y - 6].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 8);
                            }
                            dataGridView2.Rows[y - 6].Cells[x].Style.BackColor = Color.White;
                        }
                    }
                }
            }
            else
            {
                // Any other id covers every row of every column.
                for (int x = 0; x < dataGridView2.ColumnCount; x++)
                {
                    for (int y = 0; y < dataGridView2.RowCount; y++)
                    {
                        if (dataGridView2.Rows[y].Cells[x].Style.BackColor != Color.Black)
                        {
                            DateTime date = DateTime.MinValue;
                            string filename = " ";
                            bool pust = false;
                            string[] dirs = Directory.GetDirectories(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan, "*");
                            foreach (string ot in dirs)
                            {
                                string[] files = Directory.GetFiles(ot);

                                foreach (string file in files)
                                {
                                    int my_id;
                                    // Numbering is column-major. With 6 rows, column 0 holds 1 to
                                    // 6 and column 1 holds 7 to 12. Black cells still use up their
                                    // numbers, so a number always maps to the same cell whatever
                                    // is blackened.
                                    my_id = x * dataGridView2.RowCount + y + 1;
                                    string h = file;
                                    if (h.IndexOf(id) > 0)
                                    {
                                        h = h.Substring(h.IndexOf(id) + 1);
                                        h = h.Substring(id.Count() - 1, h.IndexOf("_") - id.Count() + 1);
                                        // From here on, date and code decoding match the "_scl"
                                        // loops. The newest folder date wins, and ties keep the
                                        // first file found.
                                        if (Convert.ToInt32(h) == my_id)// kakoi-to element vibran
                                        {
                                            string data = ot.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\", "");

                                            string data1 = data.Replace("_", ".");
                                            if (data1 != null && data1 != "")
                                            {
                                                Int16 day = Convert.ToInt16(data1.Substring(0, 2));
                                                Int16 month = Convert.ToInt16(data1.Substring(3, 2));
                                                Int32 year = Convert.ToInt16(data1.Substring(6, 4));
                                                DateTime mynow = new DateTime(year, month, day);

                                                if (date == DateTime.MinValue)
                                                {
                                                    date = mynow;
                                                    filename = file;
                                                    filename = filename.Substring(filename.LastIndexOf(@"\"));
                                                    filename = filename.Substring(filename.LastIndexOf("_oc"));
                                                    filename = filename.Remove(4);
                                                    filename = filename.Replace("_oc", "");
                                                    if (filename == "0")
                                                    {
                                                        filename = names.ms7;
                                                    }
                                                    if (filename == "1")
                                                    {
                                                        filename = " ";
                                                    }
                                                    if (filename == "2")
                                                    {
                                                        filename = "*";
                                                    }
                                                    if (filename == "3")
                                                    {
                                                        filename = "+";
                                                    }
                                                    if (filename == "4")
                                                    {
                                                        filename = "-";
                                                    }
                                                    dataGridView2.Rows[y].Cells[x].Value = filename;
                                                    dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                                                    dataGridView2.Rows[y].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 18);
                                                }
                                                else
                                                {
                                                    // timing
                                                    int newestnow = mynow.CompareTo(date);
                                                    if (newestnow == 1)
                                                    {
                                                        date = mynow;
                                                        filename = file;
                                                        filename = filename.Substring(filename.LastIndexOf(@"\"));
                                                        filename = filename.Substring(filename.LastIndexOf("_oc"));
                                                        filename = filename.Remove(4);
                                                        filename = filename.Replace("_oc", "");
                                                        if (filename == "0")
                                                        {
                                                            filename = names.ms7;
                                                        }
                                                        if (filename == "1")
                                                        {
                                                            filename = " ";
                                                        }
                                                        if (filename == "2")
                                                        {
                                                            filename = "*";
                                                        }
                                                        if (filename == "3")
                                                        {
                                                            filename = "+";
                                                        }
                                                        if (filename == "4")
                                                        {
                                                            filename = "-";
                                                        }
                                                        dataGridView2.Rows[y].Cells[x].Value = filename;
                                                        dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                                                        dataGridView2.Rows[y].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 18);
                                                    }
                                                }
                                                pust = true;
                                            }
                                        }
                                    }

                                }

                            }
                            // As in the other loops, a cell with no matching file shows names.ms7
                            // at size 8.
                            if (!pust)
                            {
                                dataGridView2.Rows[y].Cells[x].Value = names.ms7;
                                dataGridView2.Rows[y].Cells[x].Style.Font = new Font(dataGridView2.Font.FontFamily, 8);
                            }
                            dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds dataGridView2 for the current selection in listBox4 and clears the graph.
        /// Without a selection the grid loses all rows and columns. With one, either the stock
        /// layout is built (when Global1.sclad is set) or one of the two layouts chosen by
        /// radioButton4 and radioButton3. Those two take their sizes from the item's .rinf
        /// settings. Each layout is then filled by datagrid2_refresh.
        /// </summary>
        void funkc2()
        {
            // Any selection from the previous layout is dropped before its rows and columns
            // change.
            dataGridView2.ClearSelection(); 
            if (listBox4.SelectedIndex > -1)
            {
                if (!Global1.sclad)
                {

                    // The plot is emptied and redrawn, so no curve from the previously selected
                    // item stays on screen.
                    ZedGraph.GraphPane pane = Global1.zedGraph.GraphPane;
                    pane.CurveList.Clear();
                    Global1.zedGraph.AxisChange();
                    Global1.zedGraph.Invalidate();
                    // raz_nazvan and yach are part of the folder path that datagrid2_refresh
                    // scans, so they must be set before any refresh below.
                    Global1.raz_nazvan = listBox4.SelectedItem.ToString();
                    Global1.yach = comboBox4.SelectedItem.ToString();
                    // The settings file sits in a folder named after the item, under the same
                    // mesto, gorod, podst, oru and yach chain, and carries the item's name with a
                    // .rinf extension.
                    string firstpath = Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + listBox4.SelectedItem.ToString() + "\\" + listBox4.SelectedItem.ToString() + ".rinf";
                    FileInfo fi = new FileInfo(firstpath);
                    // If the file is missing, every raz_ field keeps its value from the previously
                    // selected item, and the grid is built from those values.
                    if (fi.Exists)
                    {
                        using (StreamReader sr = fi.OpenText())
                        {
                            // Eleven lines are read in a fixed order, each with its key prefix
                            // removed: voltage, left name, right name, a count, then seven
                            // integers. A shorter file makes ReadLine return null and Replace
                            // throw. A non-numeric value makes Convert.ToInt32 throw.
                            Global1.raz_volt = sr.ReadLine().Replace("napr_", "");
                            Global1.raz_levstor = sr.ReadLine().Replace("levnaz_", "");
                            Global1.raz_pravstor = sr.ReadLine().Replace("pravnaz_", "");
                            // raz_oporn sets the number of rows in the radioButton4 layout.
                            Global1.raz_oporn = Convert.ToInt32(sr.ReadLine().Replace("koloporn_", ""));
                            Global1.raz_shl = Convert.ToInt32(sr.ReadLine().Replace("shl_nal_", ""));
                            // These six per-side counts (la, lb, lc, ra, rb, rc) drive the
                            // radioButton3 layout below.
                            Global1.raz_shlla = Convert.ToInt32(sr.ReadLine().Replace("shl_la_", ""));
                            Global1.raz_shllb = Convert.ToInt32(sr.ReadLine().Replace("shl_lb_", ""));
                            Global1.raz_shllc = Convert.ToInt32(sr.ReadLine().Replace("shl_lc_", ""));
                            Global1.raz_shlra = Convert.ToInt32(sr.ReadLine().Replace("shl_ra_", ""));
                            Global1.raz_shlrb = Convert.ToInt32(sr.ReadLine().Replace("shl_rb_", ""));
                            Global1.raz_shlrc = Convert.ToInt32(sr.ReadLine().Replace("shl_rc_", ""));

                            sr.Close();
                        }
                    }
                    // This layout has (raz_oporn + 1) * 3 rows. For example, raz_oporn 1 gives 6
                    // rows in three coloured groups of two.
                    if (radioButton4.Checked)
                    {
                        // The two columns are titled with the left and right names read from the
                        // .rinf file.
                        dataGridView2.ColumnCount = 2;
                        dataGridView2.RowCount = (Global1.raz_oporn + 1) * 3;
                        dataGridView2.Columns[0].HeaderText = Global1.raz_levstor;
                        dataGridView2.Columns[1].HeaderText = Global1.raz_pravstor;

                        // This header width is replaced by AutoResizeRowHeadersWidth further down
                        // whenever the grid has rows.
                        dataGridView2.RowHeadersWidth = 110;
                        dataGridView2.Columns[0].Width = 75;
                        dataGridView2.Columns[1].Width = 75;
                        // Every cell is reset to white and blank first. The refresh skips black
                        // cells, so without this reset black marks from a previous layout would
                        // stay.
                        for (int x = 0; x < 2; x++)
                        {
                            for (int y = 0; y < dataGridView2.RowCount; y++)
                            {
                                dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                                dataGridView2.Rows[y].Cells[x].Value = " ";
                            }
                        }
                        // Cells are numbered down column 0 and then column 1. With 6 rows, the
                        // left cells are 1 to 6 and the right cells 7 to 12.
                        datagrid2_refresh("_id");
                        // Row headers are set only for 3, 6 or 9 rows, which is raz_oporn 0, 1 or
                        // 2. Other row counts get no headers from this switch.
                        switch (dataGridView2.RowCount / 3)
                        {
                            case 0: break;
                            case 1:
                                {
                                    // With one row per group, the three rows are yellow, green and
                                    // red.
                                    dataGridView2.Rows[0].HeaderCell.Value = names.ms11;
                                    dataGridView2.Rows[1].HeaderCell.Value = names.ms12;
                                    dataGridView2.Rows[2].HeaderCell.Value = names.ms13;
                                    dataGridView2.Rows[0].HeaderCell.Style.BackColor = Color.Yellow;
                                    dataGridView2.Rows[1].HeaderCell.Style.BackColor = Color.LimeGreen;
                                    dataGridView2.Rows[2].HeaderCell.Style.BackColor = Color.Red;
                                    break;
                                }
                            case 2:
                                {
                                    // With two rows per group, rows 0-1 are yellow, 2-3 green and
                                    // 4-5 red. ms11/ms14, ms12/ms15 and ms13/ms16 label the first
                                    // and second row of each group.
                                    dataGridView2.Rows[0].HeaderCell.Value = names.ms11;
                                    dataGridView2.Rows[1].HeaderCell.Value = names.ms14;
                                    dataGridView2.Rows[2].HeaderCell.Value = names.ms12;
                                    dataGridView2.Rows[3].HeaderCell.Value = names.ms15;
                                    dataGridView2.Rows[4].HeaderCell.Value = names.ms13;
                                    dataGridView2.Rows[5].HeaderCell.Value = names.ms16;
                                    dataGridView2.Rows[0].HeaderCell.Style.BackColor = Color.Yellow;
                                    dataGridView2.Rows[2].HeaderCell.Style.BackColor = Color.LimeGreen;
                                    dataGridView2.Rows[4].HeaderCell.Style.BackColor = Color.Red;
                                    dataGridView2.Rows[1].HeaderCell.Style.BackColor = Color.Yellow;
                                    dataGridView2.Rows[3].HeaderCell.Style.BackColor = Color.LimeGreen;
                                    dataGridView2.Rows[5].HeaderCell.Style.BackColor = Color.Red;
                                    break;
                                }
                            case 3:
                                {
                                    // With three rows per group, rows 0-2 are yellow, 3-5 green
                                    // and 6-8 red. The labels are ms11, ms14, ms17, then ms12,
                                    // ms15, ms18, then ms13, ms16, ms19.
                                    dataGridView2.Rows[0].HeaderCell.Value = names.ms11;
                                    dataGridView2.Rows[1].HeaderCell.Value = names.ms14;
                                    dataGridView2.Rows[2].HeaderCell.Value = names.ms17;
                                    dataGridView2.Rows[3].HeaderCell.Value = names.ms12;
                                    dataGridView2.Rows[4].HeaderCell.Value = names.ms15;
                                    dataGridView2.Rows[5].HeaderCell.Value = names.ms18;
                                    dataGridView2.Rows[6].HeaderCell.Value = names.ms13;
                                    dataGridView2.Rows[7].HeaderCell.Value = names.ms16;
                                    dataGridView2.Rows[8].HeaderCell.Value = names.ms19;
                                    dataGridView2.Rows[0].HeaderCell.Style.BackColor = Color.Yellow;
                                    dataGridView2.Rows[3].HeaderCell.Style.BackColor = Color.LimeGreen;
                                    dataGridView2.Rows[6].HeaderCell.Style.BackColor = Color.Red;
                                    dataGridView2.Rows[1].HeaderCell.Style.BackColor = Color.Yellow;
                                    dataGridView2.Rows[4].HeaderCell.Style.BackColor = Color.LimeGreen;
                                    dataGridView2.Rows[7].HeaderCell.Style.BackColor = Color.Red;
                                    dataGridView2.Rows[2].HeaderCell.Style.BackColor = Color.Yellow;
                                    dataGridView2.Rows[5].HeaderCell.Style.BackColor = Color.LimeGreen;
                                    dataGridView2.Rows[8].HeaderCell.Style.BackColor = Color.Red;
                                    break;
                                }
                        }
                    }
                    // This layout has one block of max rows per phase. Block a is rows 0 to max-1,
                    // b is max to 2*max-1, and c is 2*max to 3*max-1. Column 0 is the left side
                    // and column 1 the right.
                    if (radioButton3.Checked)
                    {
                        int[] massiv = new int[6]; // la, lb, lc, ra, rb, rc
                        massiv[0] = Global1.raz_shlla;
                        massiv[1] = Global1.raz_shllb;
                        massiv[2] = Global1.raz_shllc;
                        massiv[3] = Global1.raz_shlra;
                        massiv[4] = Global1.raz_shlrb;
                        massiv[5] = Global1.raz_shlrc;
                        // max starts at 0, so negative counts are ignored. If all six counts are
                        // zero, the grid has no rows.
                        int max = 0;
                        for (int x = 0; x < 6; x++) // видим максимал-ый
                        {
                            if (max < massiv[x])
                            {
                                max = massiv[x];
                            }
                        }
                        dataGridView2.ColumnCount = 2;
                        dataGridView2.RowCount = max * 3;
                        dataGridView2.Columns[0].HeaderText = Global1.raz_levstor;
                        dataGridView2.Columns[1].HeaderText = Global1.raz_pravstor;
                        dataGridView2.RowHeadersWidth = 120;
                        dataGridView2.Columns[0].Width = 70;
                        dataGridView2.Columns[1].Width = 70;
                        //la
                        int xxx = max - Global1.raz_shlla;
                        // All cells go white and blank before the black marks are applied, so no
                        // mark survives from the last layout.
                        for (int x = 0; x < 2; x++)
                        {
                            for (int y = 0; y < dataGridView2.RowCount; y++)
                            {
                                dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                                dataGridView2.Rows[y].Cells[x].Value = " ";
                            }
                        }
                        // Cells beyond a side's own count are blackened from the bottom of its
                        // block upward. With max 4 and raz_shlla 2, xxx is 2, so rows 3 and 2 of
                        // column 0 turn black.
                        for (int x = 0; x < xxx; x++)
                        {
                            dataGridView2.Rows[max - x - 1].Cells[0].Style.BackColor = Color.Black;
                            dataGridView2.InvalidateCell(0, max - x - 1);
                        }
                        //ra
                        int yyy = max - Global1.raz_shlra;
                        // The same is done for the right side of phase a, using raz_shlra.
                        for (int x = 0; x < yyy; x++)
                        {
                            dataGridView2.Rows[max - x - 1].Cells[1].Style.BackColor = Color.Black;
                            dataGridView2.InvalidateCell(1, max - x - 1);
                        }
                        //lb
                        int zzz = max - Global1.raz_shllb;
                        // The phase b block is offset by max. With max 4 and raz_shllb 3, zzz is
                        // 1, so row 7 of column 0 turns black.
                        for (int x = 0; x < zzz; x++)
                        {
                            dataGridView2.Rows[
                                max - x - 1 + max].Cells[0].Style.BackColor = Color.Black;
                            dataGridView2.InvalidateCell(0, max - x - 1 + max);
                        }
                        //rb
                        int aaa = max - Global1.raz_shlrb;
                        // The right side of phase b uses the same offset, with its count from
                        // raz_shlrb.
                        for (int x = 0; x < aaa; x++)
                        {
                            dataGridView2.Rows[max - x - 1 + max].Cells[1].Style.BackColor = Color.Black;
                            dataGridView2.InvalidateCell(1, max - x - 1 + max);
                        }
                        //lc
                        int bbb = max - Global1.raz_shllc;
                        // The phase c block is offset by 2*max, so with max 4 its last row is 11.
                        for (int x = 0; x < bbb; x++)
                        {
                            dataGridView2.Rows[max - x - 1 + max + max].Cells[0].Style.BackColor = Color.Black;
                            dataGridView2.InvalidateCell(0, max - x - 1 + max + max);
                        }
                        //rc
                        int ccc = max - Global1.raz_shlrc;
                        // The right side of phase c uses the same 2*max offset, with its count
                        // from raz_shlrc.
                        for (int x = 0; x < ccc; x++)
                        {
                            dataGridView2.Rows[max - x - 1 + max + max].Cells[1].Style.BackColor = Color.Black;
                            dataGridView2.InvalidateCell(1, max - x - 1 + max + max);
                        }




                        // The refresh runs after the black marks so it skips cells beyond each
                        // side's count. Those cells still use up numbers in the column-major
                        // scheme.
                        datagrid2_refresh("_shl");

                        // The index y + 3*x visits every row from 0 to 3*max-1 exactly once. Rows
                        // below max are yellow, rows below 2*max green, and the rest red.
                        for (int x = 0; x < max; x++)
                        {
                            for (int y = 0; y < 3; y++)
                            {
                                string zapis = ""; Color cv = Color.White;
                                if (y + 3 * x < max) // yellow
                                {
                                    zapis = names.ms33;
                                    cv = Color.Yellow;
                                }
                                if (y + 3 * x >= max && y + 3 * x < max * 2) // green
                                {
                                    zapis = names.ms34;
                                    cv = Color.LimeGreen;
                                }
                                if (y + 3 * x >= 2 * max && y + 3 * x < max * 3) // red
                                {
                                    zapis = names.ms35;
                                    cv = Color.Red;
                                }
                                int aa;
                                // The remainder numbers each row within its block, starting from
                                // 1. With max 4, row 5 is green and its header ends in 2.
                                Math.DivRem(y + 3 * x, max, out aa);
                                dataGridView2.Rows[y + 3 * x].HeaderCell.Value = zapis + names.ms20 + " " + (aa + 1);
                                dataGridView2.Rows[y + 3 * x].HeaderCell.Style.BackColor = cv;
                            }

                        }


                    }
                    // Mono throws for the row headers of a grid without rows; an empty grid stays as it is.
                    if (dataGridView2.RowCount > 0)
                    {
                        dataGridView2.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                    }
                    // Columns are made unsortable because datagrid2_refresh ties each value to a
                    // row index. A sort would reorder the rows away from those positions.
                    foreach (DataGridViewColumn column in dataGridView2.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                else
                {
                    ZedGraph.GraphPane pane = Global1.zedGraph.GraphPane;
                    pane.CurveList.Clear();
                    Global1.zedGraph.AxisChange();
                    Global1.zedGraph.Invalidate();
                    // In the stock layout, yach is fixed to "0" and oru to names.ms86, while
                    // mesto, gorod and podst keep their current values. No .rinf file is read.
                    Global1.raz_nazvan = listBox4.SelectedItem.ToString();
                    Global1.yach = "0";
                    Global1.oru = names.ms86;
                    //здесь меняем сборку элементов для точки(ка)
                    dataGridView2.ColumnCount = 4;
                    // A fixed four-by-four grid with narrow columns headed 1 to 4.
                    dataGridView2.RowCount = 4;
                    dataGridView2.Columns[0].Width = 35;
                    dataGridView2.Columns[1].Width = 35;
                    dataGridView2.Columns[2].Width = 35;
                    dataGridView2.Columns[3].Width = 35;
                    dataGridView2.Columns[0].HeaderText = "1";
                    dataGridView2.Columns[1].HeaderText = "2";
                    dataGridView2.Columns[2].HeaderText = "3";
                    dataGridView2.Columns[3].HeaderText = "4";
                    // Each row header joins two texts on two lines. AutoResizeRows below grows the
                    // rows so both lines fit.
                    dataGridView2.Rows[0].HeaderCell.Value =  names.ms88 + " \n" + names.ms107;
                    dataGridView2.Rows[1].HeaderCell.Value = names.ms89 + " \n" + names.ms107;
                    dataGridView2.Rows[2].HeaderCell.Value = names.ms88 + " \n" + names.ms108;
                    dataGridView2.Rows[3].HeaderCell.Value = names.ms89 + " \n" + names.ms108;
                    dataGridView2.AutoResizeRows();
                    dataGridView2.RowHeadersWidth = 110;

                    // Cells are reset to white and blank before the refresh, so black marks from
                    // the radioButton3 layout do not carry over.
                    for (int x = 0; x < 4; x++)
                    {
                        for (int y = 0; y < dataGridView2.RowCount; y++)
                        {
                            dataGridView2.Rows[y].Cells[x].Style.BackColor = Color.White;
                            dataGridView2.Rows[y].Cells[x].Value = " ";
                        }
                    }
                    // Rows 0-1 get numbers 1 to 8 and rows 2-3 get 9 to 16, two per column, from
                    // files tagged "_scl".
                    datagrid2_refresh("_scl");
                }
            }
            else
            {
                // With no item selected, the grid is emptied completely and the plot is cleared.
                dataGridView2.Rows.Clear();
                dataGridView2.Columns.Clear();
                ZedGraph.GraphPane pane = Global1.zedGraph.GraphPane;
                pane.CurveList.Clear();
                Global1.zedGraph.AxisChange();
                Global1.zedGraph.Invalidate();
            }
 
        }

        /// <summary>
        /// Resets the plot before list(true) runs: curves are removed, comment() is called, the Y
        /// limits go back to automatic and the zero line is hidden, and then AxisChange and
        /// Invalidate apply it all.
        /// </summary>
        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ZedGraph.GraphPane pane = Global1.zedGraph.GraphPane;
            pane.CurveList.Clear();
            comment();
            // Automatic minimum and maximum let AxisChange compute the Y range from the curves
            // present, instead of keeping fixed limits from an earlier plot.
            pane.YAxis.Scale.MaxAuto = true;
            pane.YAxis.Scale.MinAuto = true;
            pane.YAxis.MajorGrid.IsZeroLine = false;
            Global1.zedGraph.AxisChange();
            Global1.zedGraph.Invalidate();
            list(true);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // risovanie runs on every change of an item's check state, for checking and unchecking
            // alike.
            risovanie();
        }

        private void list(bool ot, int a)
        {

        }

    }
}
