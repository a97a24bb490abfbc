/*
 * Shows and edits the stored records of one connection, kept in folders under
 * Global1.mesto\LogoBase\baza\gorod\podst\oru\yach\<connection>\<date>. The selection in listView2
 * together with radioButton1 or radioButton2 drives funkc1. funkc1 fills listBox3 with the sorted
 * dates, reads the connection's .rinf file into Global1 and lays out dataGridView1 for that mode.
 * button9_Click renames a date folder and its files, then reruns funkc1 and rebuilds listView2.
 * The remaining handlers blank or mark grid cells and fill listBox2 with .wav names from
 * Global1.put_izmer. All of them share state through static Global1 fields, so Global1.yach and
 * Global1.raz_nazvan must be set by funkc1 before button9_Click builds its paths from them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZedGraph;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Names of .wav files from Global1.put_izmer, without folder or extension, filled by
        /// radioButton5 and radioButton6.
        /// </summary>
        private ListBox listBox2;
        /// <summary>
        /// Two-column table where column 0 is headed by the left-side name and column 1 by the
        /// right-side name from the .rinf file.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// Date folders of the chosen connection as "dd.MM.yyyy", in ascending date order;
        /// button9_Click reads the selected entry.
        /// </summary>
        private ListBox listBox3;
        /// <summary>
        /// When checked, funkc1 lists date folders with "shl" files and builds one row per loop and
        /// phase.
        /// </summary>
        private RadioButton radioButton2;
        /// <summary>
        /// When checked, funkc1 lists date folders with "id" files and builds rows from raz_oporn.
        /// </summary>
        private RadioButton radioButton1;
        /// <summary>
        /// One row per connection folder: subitem 0 is the connection name, subitem 1 the latest
        /// record date found, subitem 2 the cell name (Global1.yach).
        /// </summary>
        private ListView listView2;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        /// <summary>
        /// Its title is set to the connection folder name shown in the grid.
        /// </summary>
        private GroupBox groupBox16;
        /// <summary>
        /// Modal dialog used by button9_Click; after it closes with any result but Cancel,
        /// Global1.newdata is taken as the new date.
        /// </summary>
        private date_form date_form;

        /// <summary>
        /// Rebuilds the date list and the grid for the connection selected in listView2. If
        /// Global1.sclad is true, funkc1_sclad runs instead.
        /// </summary>
        private void funkc1()
        {
            //логика кода для схемы изоляции основной базы
            if (Global1.sclad == false)
            {
                // With no selection the method returns without touching the lists, the grid or
                // Global1.
                if (listView2.SelectedIndices.Count > 0)
                {
                    // Subitem 2 holds the cell name used as a folder level in every path below.
                    Global1.yach = listView2.Items[listView2.SelectedIndices[0]].SubItems[2].Text;
                    listBox3.Items.Clear();                    
                    //работает со смещением записи в левую сторону и её обрезке
                    //список присоединений
                    string vibor_raz = "";
                    // The loop keeps the last selected item, so with several selected rows only
                    // the last one counts.
                    ListView.SelectedListViewItemCollection selecteditems = this.listView2.SelectedItems;
                    foreach (ListViewItem o in selecteditems)
                    {
                        vibor_raz = o.SubItems[0].Text.Replace(".", "_");
                    }

                    // An empty name (no selected items) skips the date listing but still goes on
                    // to the .rinf read and grid layout with the current Global1.raz_nazvan.
                    if (vibor_raz != "")
                    {

                        // Room for every date folder of the connection.
                        string[] p = new string[Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, vibor_raz)).Length];
                        // Counts the filled entries of p. Folders without a matching file add
                        // nothing, so p may end with null slots.
                        int ii = 0;

                        // raz_nazvan is set only inside these radio branches, so the .rinf path
                        // below uses the previous connection when neither radio button is checked.
                        if (radioButton1.Checked == true)
                        {
                            Global1.raz_nazvan = vibor_raz;
                            foreach (string punkt in Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, vibor_raz)))
                            {
                                // Only date folders holding a file whose name contains "id" are
                                // listed in this mode.
                                string[] files = Directory.GetFiles(punkt, "*id*");
                                if (files.Length != 0)
                                {
                                    // Strips the connection path to leave the bare folder name,
                                    // e.g. "05_03_2014" becomes "05.03.2014" after the next line.
                                    string punkt2 = punkt.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, vibor_raz), "");
                                    punkt2 = punkt2.Replace("_", ".");
                                    p[ii] = punkt2;
                                    ii++;
                                }
                            };
                        }

                        // Same listing as above, but a date folder counts only if it holds a file
                        // whose name contains "shl".
                        if (radioButton2.Checked == true)
                        {
                            Global1.raz_nazvan = vibor_raz;
                            foreach (string punkt in Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, vibor_raz)))
                            {
                                string[] files = Directory.GetFiles(punkt, "*shl*");
                                if (files.Length != 0)
                                {
                                    string punkt2 = punkt.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, vibor_raz), "");
                                    punkt2 = punkt2.Replace("_", ".");
                                    p[ii] = punkt2;
                                    ii++;
                                }
                            };
                        }
                        // Bubble sort by real date rather than by text. ii passes over the ii - 1
                        // neighbouring pairs are enough for the ii entries. Entries fill from
                        // index 0 with no gaps, so checking p[jj + 1] for null also covers p[jj].
                        // Example: "05.03.2014" followed by "01.12.2013" gives CompareTo = 1, so
                        // the two swap.
                        for (int j = 0; j < ii; j++)
                        {
                            for (int jj = 0; jj < ii - 1; jj++)
                            {
                                if (p[jj + 1] != null && p[jj + 1] != "")
                                {
                                    // Fixed positions 0, 3 and 6 skip the separator characters, so
                                    // any "dd?MM?yyyy" text parses; a shorter or non-numeric name
                                    // throws here.
                                    int day1 = Convert.ToInt16(p[jj].Substring(0, 2));
                                    int mon1 = Convert.ToInt16(p[jj].Substring(3, 2));
                                    int year1 = Convert.ToInt16(p[jj].Substring(6, 4));
                                    DateTime dt1 = new DateTime(year1, mon1, day1);

                                    int day2 = Convert.ToInt16(p[jj + 1].Substring(0, 2));
                                    int mon2 = Convert.ToInt16(p[jj + 1].Substring(3, 2));
                                    int year2 = Convert.ToInt16(p[jj + 1].Substring(6, 4));
                                    DateTime dt2 = new DateTime(year2, mon2, day2);
                                    int com = dt1.CompareTo(dt2);

                                    if (com == 1)
                                    {
                                        // Swapped entries are written back in "dd.MM.yyyy" form,
                                        // so the list shows one format whatever the folder names
                                        // used.
                                        p[jj] = dt2.ToString("dd.MM.yyyy");
                                        p[jj + 1] = dt1.ToString("dd.MM.yyyy");
                                    }
                                }
                            };
                        }
                        // Only the first ii slots are filled, and null or empty ones are skipped,
                        // so listBox3 shows exactly the matching folders in date order.
                        for (int j = 0; j < ii; j++)
                        {
                            if (p[j] != null && p[j] != "")
                            {
                                listBox3.Items.Add(p[j]);
                            }
                        }
                        groupBox16.Text = string.Format(@"{0}", vibor_raz);
                    }
                    //работает со смещением записи в левую сторону и её обрезке

                    string path = string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\{6}.rinf",
                        Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan,
                        Global1.raz_nazvan);
                    // The settings file sits in the connection folder and carries the connection's
                    // own name with the .rinf extension.
                    FileInfo LogoRazFile = new FileInfo(path);
                    // If the file is missing, the Global1.raz_* values keep whatever the previous
                    // connection set.
                    if (LogoRazFile.Exists)
                    {
                        // Eleven lines are read in fixed order and each loses its prefix. A file
                        // with fewer lines makes ReadLine return null and Replace throw, and a
                        // non-numeric count makes Convert.ToInt32 throw FormatException.
                        using (StreamReader sr = LogoRazFile.OpenText())
                        {
                            Global1.raz_volt = sr.ReadLine().Replace("napr_", "");

                            Global1.raz_levstor = sr.ReadLine().Replace("levnaz_", "");

                            Global1.raz_pravstor = sr.ReadLine().Replace("pravnaz_", "");

                            // Number used to size the radioButton1 grid below.
                            Global1.raz_oporn = Convert.ToInt32(sr.ReadLine().Replace("koloporn_", ""));

                            Global1.raz_shl = Convert.ToInt32(sr.ReadLine().Replace("shl_nal_", ""));

                            // The six loop counts are read in the order left a, b, c, then right
                            // a, b, c; they size and mask the radioButton2 grid.
                            Global1.raz_shlla = Convert.ToInt32(sr.ReadLine().Replace("shl_la_", ""));

                            Global1.raz_shllb = Convert.ToInt32(sr.ReadLine().Replace("shl_lb_", ""));

                            Global1.raz_shllc = Convert.ToInt32(sr.ReadLine().Replace("shl_lc_", ""));

                            Global1.raz_shlra = Convert.ToInt32(sr.ReadLine().Replace("shl_ra_", ""));

                            Global1.raz_shlrb = Convert.ToInt32(sr.ReadLine().Replace("shl_rb_", ""));

                            Global1.raz_shlrc = Convert.ToInt32(sr.ReadLine().Replace("shl_rc_", ""));
                            sr.Close();
                        }
                    }

                    // Three rows per group, with raz_oporn + 1 groups. For example, raz_oporn = 1
                    // gives 6 rows and selects case 2 below.
                    if (radioButton1.Checked == true)
                    {
                        //задаём число столбцов. в таблице отображения количества и форматов шаблонов опорных изоляторов
                        dataGridView1.ColumnCount = 2;

                        //задаём число строк на основе данных таблице выше
                        dataGridView1.RowCount = (Global1.raz_oporn + 1) * 3;

                        //ширина ячейки с именами строк в таблице отображения количества и форматов шаблонов опорных изоляторов
                        dataGridView1.RowHeadersWidth = 130;

                        //даём имена столбцам в таблице отображения количества и форматов шаблонов опорных изоляторов
                        dataGridView1.Columns[1].HeaderText = Global1.raz_pravstor;
                        dataGridView1.Columns[0].HeaderText = Global1.raz_levstor;

                        // Every cell is blanked and set to white first, so black or text from an
                        // earlier layout does not carry over.
                        for (int k = 0; k < 2; k++)
                        {
                            for (int i = 0; i < dataGridView1.RowCount; i++)
                            {
                                dataGridView1.Rows[i].Cells[k].Value = " ";
                                dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.White;
                            }
                        }
                        // The switch value is raz_oporn + 1. Rows form three colour bands of that
                        // many rows each (yellow, then lime green, then red), and names.ms11
                        // onward fill them in order. Values above 3 match no case and leave the
                        // row headers unset.
                        switch (dataGridView1.RowCount / 3)
                        {
                            // Reached only when raz_oporn is -1, which leaves the grid with no
                            // rows.
                            case 0:
                                break;
                            case 1:
                                //задаём имена строк в таблице отображения количества и форматов шаблонов опорных изоляторов
                                dataGridView1.Rows[0].HeaderCell.Value = names.ms11;
                                dataGridView1.Rows[1].HeaderCell.Value = names.ms12;
                                dataGridView1.Rows[2].HeaderCell.Value = names.ms13;

                                //задаём цвет фона строк с именами строк
                                dataGridView1.Rows[0].HeaderCell.Style.BackColor = Color.Yellow;
                                dataGridView1.Rows[1].HeaderCell.Style.BackColor = Color.LimeGreen;
                                dataGridView1.Rows[2].HeaderCell.Style.BackColor = Color.Red;
                                break;
                            // With two per band, rows 0 and 1 are yellow, rows 2 and 3 lime green,
                            // and rows 4 and 5 red; ms11 and ms14 head the yellow rows.
                            case 2:
                                //задаём имена строк в таблице отображения количества и форматов шаблонов опорных изоляторов
                                dataGridView1.Rows[0].HeaderCell.Value = names.ms11;
                                dataGridView1.Rows[1].HeaderCell.Value = names.ms14;
                                dataGridView1.Rows[2].HeaderCell.Value = names.ms12;
                                dataGridView1.Rows[3].HeaderCell.Value = names.ms15;
                                dataGridView1.Rows[4].HeaderCell.Value = names.ms13;
                                dataGridView1.Rows[5].HeaderCell.Value = names.ms16;

                                //задаём цвет фона строк с именами строк
                                dataGridView1.Rows[0].HeaderCell.Style.BackColor = Color.Yellow;
                                dataGridView1.Rows[2].HeaderCell.Style.BackColor = Color.LimeGreen;
                                dataGridView1.Rows[4].HeaderCell.Style.BackColor = Color.Red;
                                dataGridView1.Rows[1].HeaderCell.Style.BackColor = Color.Yellow;
                                dataGridView1.Rows[3].HeaderCell.Style.BackColor = Color.LimeGreen;
                                dataGridView1.Rows[5].HeaderCell.Style.BackColor = Color.Red;
                                break;
                            case 3:
                                //задаём имена строк в таблице отображения количества и форматов шаблонов опорных изоляторов
                                dataGridView1.Rows[0].HeaderCell.Value = names.ms11;
                                dataGridView1.Rows[1].HeaderCell.Value = names.ms14;
                                dataGridView1.Rows[2].HeaderCell.Value = names.ms17;
                                dataGridView1.Rows[3].HeaderCell.Value = names.ms12;
                                dataGridView1.Rows[4].HeaderCell.Value = names.ms15;
                                dataGridView1.Rows[5].HeaderCell.Value = names.ms18;
                                dataGridView1.Rows[6].HeaderCell.Value = names.ms13;
                                dataGridView1.Rows[7].HeaderCell.Value = names.ms16;
                                dataGridView1.Rows[8].HeaderCell.Value = names.ms19;

                                //задаём цвет фона строк с именами строк
                                dataGridView1.Rows[0].HeaderCell.Style.BackColor = Color.Yellow;
                                dataGridView1.Rows[3].HeaderCell.Style.BackColor = Color.LimeGreen;
                                dataGridView1.Rows[6].HeaderCell.Style.BackColor = Color.Red;
                                dataGridView1.Rows[1].HeaderCell.Style.BackColor = Color.Yellow;
                                dataGridView1.Rows[4].HeaderCell.Style.BackColor = Color.LimeGreen;
                                dataGridView1.Rows[7].HeaderCell.Style.BackColor = Color.Red;
                                dataGridView1.Rows[2].HeaderCell.Style.BackColor = Color.Yellow;
                                dataGridView1.Rows[5].HeaderCell.Style.BackColor = Color.LimeGreen;
                                dataGridView1.Rows[8].HeaderCell.Style.BackColor = Color.Red;
                                break;
                        }
                    }

                    // Phase loop layout: three blocks of maxshl rows each, block 0 for phase A,
                    // block 1 for B and block 2 for C. Column 0 is the left side and column 1 the
                    // right.
                    if (radioButton2.Checked == true)
                    {


                        //определение максимального числа шлейфов
                        int[] masshl = new int[6];
                        masshl[0] = Global1.raz_shlla;
                        masshl[1] = Global1.raz_shllb;
                        masshl[2] = Global1.raz_shllc;
                        masshl[3] = Global1.raz_shlra;
                        masshl[4] = Global1.raz_shlrb;
                        masshl[5] = Global1.raz_shlrc;
                        // Starts at 0, so negative counts never raise it; if all six counts are 0
                        // the grid gets no rows.
                        int maxshl = 0;
                        for (int j = 0; j < 6; j++)
                        {
                            if (maxshl < masshl[j])
                            {
                                maxshl = masshl[j];
                            }
                        }


                        //задаём число столбцов. в таблице отображения количества и форматов шаблонов опорных изоляторов
                        dataGridView1.ColumnCount = 2;

                        //задаём число строк на основе данных таблице выше
                        dataGridView1.RowCount = maxshl * 3;

                        dataGridView1.Columns[0].HeaderText = Global1.raz_levstor;
                        dataGridView1.Columns[1].HeaderText = Global1.raz_pravstor;

                        //ширина ячейки с именами строк в таблице отображения количества и форматов шаблонов опорных изоляторов
                        dataGridView1.RowHeadersWidth = 130;

                        for (int k = 0; k < 2; k++)
                        {
                            for (int i = 0; i < dataGridView1.RowCount; i++)
                            {
                                dataGridView1.Rows[i].Cells[k].Value = " ";
                                dataGridView1.Rows[i].Cells[k].Style.BackColor = Color.White;
                            }
                        }


                        //производим закраску не нужных ячеек
                        int raznica;
                        raznica = maxshl - Global1.raz_shlla;
                        for (int i = 0; i < raznica; i++)
                        {
                            //закраска ячеек

                            dataGridView1.Rows[maxshl - i - 1].Cells[0].Style.BackColor = Color.Black;
                            dataGridView1.InvalidateCell(0, maxshl - i - 1);
                        }

                        raznica = maxshl - Global1.raz_shlra;
                        for (int i = 0; i < raznica; i++)
                        {
                            //закраска ячеек
                            dataGridView1.Rows[maxshl - i - 1].Cells[1].Style.BackColor = Color.Black;
                            dataGridView1.InvalidateCell(1, maxshl - i - 1);
                        }

                        // Phase B block starts at row maxshl. With maxshl = 3 and raz_shllb = 2,
                        // only row 5 of column 0 turns black.
                        raznica = maxshl - Global1.raz_shllb;
                        for (int i = 0; i < raznica; i++)
                        {
                            //закраска ячеек
                            dataGridView1.Rows[maxshl - i - 1 + maxshl].Cells[0].Style.BackColor = Color.Black;
                            dataGridView1.InvalidateCell(0, maxshl - i - 1 + maxshl);
                        }

                        raznica = maxshl - Global1.raz_shlrb;
                        for (int i = 0; i < raznica; i++)
                        {
                            //закраска ячеек
                            dataGridView1.Rows[maxshl - i - 1 + maxshl].Cells[1].Style.BackColor = Color.Black;
                            dataGridView1.InvalidateCell(1, maxshl - i - 1 + maxshl);
                        }

                        // Phase C block starts at row 2 * maxshl.
                        raznica = maxshl - Global1.raz_shllc;
                        for (int i = 0; i < raznica; i++)
                        {
                            //закраска ячеек
                            dataGridView1.Rows[maxshl - i - 1 + maxshl + maxshl].Cells[0].Style.BackColor = Color.Black;
                            dataGridView1.InvalidateCell(0, maxshl - i - 1 + maxshl + maxshl);
                        }

                        raznica = maxshl - Global1.raz_shlrc;
                        for (int i = 0; i < raznica; i++)
                        {
                            //закраска ячеек
                            dataGridView1.Rows[maxshl - i - 1 + maxshl + maxshl].Cells[1].Style.BackColor = Color.Black;
                            dataGridView1.InvalidateCell(1, maxshl - i - 1 + maxshl + maxshl);
                        }

                        // Text is reset again while the black backgrounds set above are kept.
                        for (int k = 0; k < 2; k++)
                        {
                            for (int i = 0; i < dataGridView1.RowCount; i++)
                            {
                                dataGridView1.Rows[i].Cells[k].Value = " ";
                            }
                        }

                        // i + 3 * j runs over 0 .. 3 * maxshl - 1 exactly once, so every row gets
                        // a header.
                        for (int j = 0; j < maxshl; j++)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                string nameph = "";
                                Color colph = Color.White;
                                // The row index decides the phase block, and with it the letter
                                // and the colour.
                                if (i + 3 * j < maxshl)
                                {
                                    nameph = "A";
                                    colph = Color.Yellow;
                                }
                                if (i + 3 * j >= maxshl && i + 3 * j < maxshl * 2)
                                {
                                    nameph = "B";
                                    colph = Color.LimeGreen;
                                }
                                if (i + 3 * j >= 2 * maxshl && i + 3 * j < maxshl * 3)
                                {
                                    nameph = "C";
                                    colph = Color.Red;
                                }

                                int rest = 0;
                                // rest is the row's position inside its block, used as the 1-based
                                // loop number.
                                Math.DivRem(i + 3 * j, maxshl, out rest);
                                // Example with maxshl = 2: row 3 lies in block B with rest = 1, so
                                // its header is "B" + names.ms20 + " 2".
                                dataGridView1.Rows[i + 3 * j].HeaderCell.Value = string.Format("{0}{1} {2}", nameph, names.ms20, (rest + 1));
                                //дорисовка имени первого столбца слева направо
                                dataGridView1.Rows[i + 3 * j].HeaderCell.Style.BackColor = colph;
                            }
                        }
                    }

                    // Column sorting is turned off so the rows stay in the order the headers and
                    // black masks assume.
                    foreach (DataGridViewColumn c in dataGridView1.Columns)
                    {
                        c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }

                    // Row heights are fitted to the header text, which can be long for the
                    // names.ms* labels.
                    dataGridView1.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllHeaders);
                }
            }
            else funkc1_sclad();
        }

        /// <summary>
        /// Either radio button changing rebuilds the list and the grid for the other mode.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            funkc1();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            funkc1();
        }

        /// <summary>
        /// Renames the date folder selected in listBox3 to the date chosen in date_form, renames
        /// the record files inside it to match, then refreshes listBox3 and listView2.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedItem is null and the NullReferenceException is
                // caught at the end, showing names.ms21.
                Global1.data = listBox3.SelectedItem.ToString().Replace(".", "_");
                DialogResult result = this.date_form.ShowDialog();
                if (result != DialogResult.Cancel)
                {
                    // Colons, dots and spaces all become "_" to match the folder naming, e.g.
                    // "06.03.2014" becomes "06_03_2014".
                    Global1.newdata = Global1.newdata.Replace(":", "_");
                    Global1.newdata = Global1.newdata.Replace(".", "_");
                    Global1.newdata = Global1.newdata.Replace(" ", "_");
                    string fromdir = string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\{6}", Global1.mesto,
                        Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data);
                    string dodir = string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\{6}", Global1.mesto,
                        Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.newdata);
                    // If the new date names the same folder, nothing is moved or refreshed.
                    if (fromdir != dodir)
                    {
                        string[] files;
                        // An IOException ends the renaming with its message. Files already
                        // renamed keep the new date and the rest keep the old one, and the lists
                        // below are still refreshed.
                        try
                        {
                            // The folder is moved first, so the file renames below work inside the
                            // new folder path.
                            Directory.Move(fromdir, dodir);

                            files = Directory.GetFiles(dodir);

                            foreach (string fil in files)
                            {
                                // Everything from the last "dat" on is replaced. For example,
                                // "x_dat05_03_2014.lgt" becomes "x_dat06_03_2014.lgt".
                                string datePart = fil.Substring(fil.LastIndexOf("dat"));
                                string newName = fil.Replace(datePart, string.Format("dat{0}.lgt", Global1.newdata));
                                File.Move(fil, newName);
                            }
                        }
                        catch (IOException ex)
                        {
                            MessageBox.Show(ex.Message, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // Reruns the listing with the unchanged listView2 selection, so listBox3
                        // shows the renamed date before listView2 is cleared below.
                        funkc1();

                        string[] masrol = new string[3];

                        // Rebuilds one row for each connection folder of the current cell, so the
                        // latest-date column reflects the rename.
                        listView2.Items.Clear();
                        foreach (string punkt in Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach)))
                        {
                            // A date far in the past, so the first real record date found always
                            // replaces it.
                            DateTime latest = new DateTime(1600,1,1).Date;
                            masrol[0] = punkt.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach), "");
                            masrol[1] = "";
                            masrol[2] = Global1.yach;
                            foreach (string punkt2 in Directory.GetDirectories(punkt))
                            {
                                    if (Directory.GetFiles(punkt2).Length != 0)
                                    {
                                        // The date is taken from the first file's name, from its
                                        // last "dat" up to ".lgt", leaving text such as
                                        // "05_03_2014".
                                        string fileDate = Directory.GetFiles(punkt2)[0].Substring(Directory.GetFiles(punkt2)[0].LastIndexOf(@"\"));
                                        fileDate = fileDate.Substring(fileDate.LastIndexOf("dat"));
                                        fileDate = fileDate.Replace(".lgt", "");
                                        fileDate = fileDate.Replace("dat", "");

                                        // Positions 0, 3 and 6 skip the "_" separators, as the
                                        // sort in funkc1 does with dots.
                                        int day = Convert.ToInt16(fileDate.Substring(0, 2));
                                        int month = Convert.ToInt16(fileDate.Substring(3, 2));
                                        int year = Convert.ToInt16(fileDate.Substring(6, 4));
                                        DateTime date = new DateTime(year, month, day).Date;

                                        int com = date.CompareTo(latest);
                                        if (com == 1)
                                        {
                                            latest = date;
                                        }

                                        masrol[1] = latest.ToString("dd.MM.yyyy");
                                    }
                                    else masrol[1] = "";
                            }
                            listView2.Items.Add(new ListViewItem(masrol));
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {

                // Shown when no date is selected in listBox3.
                MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the recorded names in Global1.zapisi and blanks every grid cell, keeping the cell
        /// colours.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            Global1.zap_i = 0;
            // A fresh 10000-slot array with zap_i reset to 0, so radioButton5 no longer hides any
            // file name.
            Global1.zapisi = new string[10000];
            for (int k = 0; k < dataGridView1.ColumnCount; k++)
            {
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells[k].Value = " ";
                }
            }
        }

        /// <summary>
        /// Writes names.ms7 into the grid's current cell. With no current cell, CurrentCell is null
        /// and names.ms22 is shown instead.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.CurrentCell.Value = names.ms7;
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(names.ms22, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lists every .wav file in Global1.put_izmer when this button becomes checked; unchecking
        /// does nothing.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
            {
                listBox2.Items.Clear();
                foreach (string punkt in Directory.GetFiles(Global1.put_izmer))
                {
                    // EndsWith is case-sensitive here, so only the ".wav" and ".WAV" spellings
                    // match.
                    if (punkt.EndsWith(".wav") || punkt.EndsWith(".WAV"))
                    {
                        string punkt2 = punkt.Replace(string.Format(@"{0}\", Global1.put_izmer), "");
                        // The folder prefix and the extension are removed, e.g. "...\rec1.wav" is
                        // listed as "rec1".
                        listBox2.Items.Add(punkt2.Remove(punkt2.LastIndexOf(".")));
                    }
                }
            }
        }

        /// <summary>
        /// Like radioButton6, but leaves out names already held in Global1.zapisi.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                listBox2.Items.Clear();
                foreach (string punkt in Directory.GetFiles(Global1.put_izmer))
                {
                    bool ob1 = true;

                    if (punkt.EndsWith(".wav") || punkt.EndsWith(".WAV"))
                    {
                        string punkt2 = punkt.Replace(string.Format(@"{0}\", Global1.put_izmer), "");
                        punkt2 = punkt2.Remove(punkt2.LastIndexOf("."));

                        //Проверка на наличие имен файлов на графике
                        for (int j = 0; j < (Global1.zap_i + 1); j++)
                        {
                            // Slots 0 through zap_i inclusive are checked, and null or empty slots
                            // never match, so unused slots of the 10000-slot array are ignored.
                            if (Global1.zapisi[j] != null && Global1.zapisi[j] != "" && Global1.zapisi[j] == punkt2)
                            {
                                ob1 = false;
                            }
                        }

                        if (ob1)
                        {
                            listBox2.Items.Add(punkt2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both radioButton3 and radioButton4 rerun funkc2 on every change of either button.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            funkc2();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            funkc2();
        }

        /// <summary>
        /// Toggling the check box redraws through risovanie.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            risovanie();
        }
    }
}
