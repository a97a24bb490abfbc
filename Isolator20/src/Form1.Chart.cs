/*
 * Redraws the shared chart in Global1.zedGraph from binary measurement files, with one candidate
 * curve for each row of listView1 and only the checked rows drawn. Each row's date text picks a
 * folder under Global1.mesto. In that folder a file is chosen by a tag made from a prefix and
 * Global1.id_izol, where the prefix depends on Global1.sclad and the radio buttons. From that file
 * 15360 doubles are read into Global1.fin2, and samples 40 to 399 are plotted at x = index × 25.
 * With checkBox2 checked the curves keep their raw values on a linear axis, or a logarithmic one
 * if checkBox3 is checked; otherwise each curve is scaled to its own peak and stacked one unit
 * below the last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using ZedGraph;
using System.IO;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds every curve on each call, because CurveList is cleared before any curve is
        /// added, so repeated calls do not pile up curves. Global1.data, naz_izol and fin2 are
        /// overwritten for each row, so afterwards they hold the values of the last row or file
        /// processed.
        /// </summary>
        private void risovanie()
        {
            // Checked selects raw values; unchecked takes the normalized, stacked branch further
            // down.
            if (checkBox2.Checked == true)
            {
                #region линии на графике
                // The handler is detached while checkBox3 is touched, so no CheckedChanged event
                // can call this method again partway through; the log-scale box is usable only in
                // this raw mode.
                checkBox3.CheckedChanged -= new System.EventHandler(this.checkBox3_CheckedChanged);
                checkBox3.Enabled = true;
                checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
                // With nothing checked, the else branch of this test only empties the chart.
                if (listView1.CheckedItems.Count > 0)
                {
                    // One list per item of listView1, in item order; the colours of Global1.cvet
                    // repeat down a longer list.
                    PointPairList[] g = new PointPairList[Math.Max(20, listView1.Items.Count)];
                    // Slots 0 to 19 always exist, and the loop below fills any slots past 20 when
                    // the list is longer. Curves are indexed by row position, so a row keeps its
                    // slot and its colour even when earlier rows had no file.
                    g[0] = new PointPairList();
                    g[1] = new PointPairList();
                    g[2] = new PointPairList();
                    g[3] = new PointPairList();
                    g[4] = new PointPairList();
                    g[5] = new PointPairList();
                    g[6] = new PointPairList();
                    g[7] = new PointPairList();
                    g[8] = new PointPairList();
                    g[9] = new PointPairList();
                    g[10] = new PointPairList();
                    g[11] = new PointPairList();
                    g[12] = new PointPairList();
                    g[13] = new PointPairList();
                    g[14] = new PointPairList();
                    g[15] = new PointPairList();
                    g[16] = new PointPairList();
                    g[17] = new PointPairList();
                    g[18] = new PointPairList();
                    g[19] = new PointPairList();
                    for (int i = 20; i < g.Length; i++)
                    {
                        g[i] = new PointPairList();
                    }
                    // Filled at the same index as g; a slot stays null when its row has no
                    // matching file.
                    LineItem[] myCurve = new LineItem[g.Length];

                    // All settings go onto the shared pane, so they carry over into later calls
                    // and into the other branch, which sets most of them again.
                    GraphPane pane = Global1.zedGraph.GraphPane;
                    pane.LineType = LineType.Normal;

                    pane.YAxis.Title.IsVisible = true;
                    pane.Title.IsVisible = false;
                    pane.XAxis.Title.Text = names.ms23;
                    pane.YAxis.Title.IsVisible = true;
                    pane.Legend.FontSpec.Size = 8;
                    pane.YAxis.Type = AxisType.Linear;
                    // This zero minimum is later replaced when MinAuto is turned on after the
                    // curves are added.
                    pane.YAxis.Scale.Min = 0;
                    pane.YAxis.Title.Text = names.ms93;
                    pane.YAxis.Scale.MaxAuto = true;
                    pane.YAxis.Scale.IsVisible = true;
                    pane.YAxis.MajorGrid.Color = Color.Green;
                    pane.YAxis.MinorTic.Size = 0;
                    pane.YAxis.MajorTic.Size = 2f;
                    pane.YAxis.MajorGrid.IsVisible = true;
                    // A near-zero grace keeps the autoscaled top of the Y axis at the largest
                    // value, with no extra margin above it.
                    pane.YAxis.Scale.MaxGrace = 0.00000001;
                    pane.YAxis.Scale.FontSpec.Size = 10;
                    pane.YAxis.Title.FontSpec.Size = 10;
                    pane.YAxis.MajorGrid.IsZeroLine = false;

                    pane.LineType = LineType.Normal;
                    pane.IsFontsScaled = false;
                    // The range 1000 to 10000 in steps of 500 covers the plotted x values, which
                    // run from 40 × 25 = 1000 to 399 × 25 = 9975.
                    pane.XAxis.Scale.Min = 1000;
                    pane.XAxis.Scale.Max = 10000;
                    pane.XAxis.Scale.Mag = 0;
                    pane.XAxis.MajorGrid.Color = Color.Green;
                    pane.XAxis.Scale.MinorStepAuto = true;
                    pane.XAxis.Scale.FormatAuto = true;
                    pane.XAxis.Scale.MajorStep = 500;
                    pane.XAxis.MinorTic.Size = 0;
                    pane.XAxis.MajorTic.Size = 2f;
                    pane.XAxis.MajorGrid.IsVisible = true;
                    pane.XAxis.Scale.FontSpec.Size = 10;
                    pane.XAxis.Title.FontSpec.Size = 10;

                    // checkBox3 switches the Y axis to logarithmic in place of the linear type set
                    // above.
                    if (checkBox3.Checked == true)
                    {
                        pane.YAxis.Type = AxisType.Log;
                    }
                    else
                    {
                        pane.YAxis.Type = AxisType.Linear;
                    }

                    // Cleared before any AddCurve, so each call starts from an empty chart.
                    pane.CurveList.Clear();
                    ListView.CheckedListViewItemCollection checkedItems = listView1.CheckedItems;
                    // Holds the checked dates with dots turned into underscores, to match the form
                    // used in file names, one slot per checked item.
                    string[] checkedName = new string[checkedItems.Count];
                    Int32 ii = 0;
                    foreach (ListViewItem lvi in checkedItems)
                    {
                        // SubItems[0] is the item's own text; for example 01.02.2020 becomes
                        // 01_02_2020.
                        checkedName[ii] = lvi.SubItems[0].Text.Replace(".", "_");
                        ii++;
                    }

                    if (ii == 0)
                    {
                        pane.CurveList.Clear();
                        Global1.zedGraph.AxisChange();
                        Global1.zedGraph.Invalidate();
                    }

                    // Walks all rows, not only the checked ones, so every row that has a file gets
                    // a curve, and the check marks decide only which curves are visible.
                    ListView.ListViewItemCollection lvic = listView1.Items;
                    int nn = 0;
                    foreach (ListViewItem lvi in lvic)
                    {
                        // Reset for each row, so a row whose folder has no matching file is caught
                        // below instead of reusing the previous row's path.
                        Global1.naz_izol = null;
                        // Global1.data names this row's folder and must be set before the paths
                        // below are built from it.
                        Global1.data = lvi.SubItems[0].Text.Replace(".", "_");

                        // When Global1.sclad is set, the scl tag is used; otherwise radioButton4
                        // selects id and radioButton3 selects shl. If both buttons were checked,
                        // the shl search runs second and its match wins.
                        if (!Global1.sclad)
                        {
                            if (radioButton4.Checked == true)
                            {
                                // GetFiles throws when the folder for this row's date does not
                                // exist, and that exception ends the whole redraw.
                                foreach (string s1 in (System.IO.Directory.GetFiles(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data))))
                                {
                                    string s3 = s1.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}\\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                                    // Each name is cut to the text from its last id up to the next
                                    // underscore. For a name such as x_id12_dat01_02_2020.lgt this
                                    // gives id12, which matches when Global1.id_izol is 12. A name
                                    // with no underscore after its last id makes Remove throw.
                                    if (s3.LastIndexOf("id") != -1)
                                    {
                                        s3 = s3.Substring(s3.LastIndexOf("id"));
                                        s3 = s3.Remove(s3.IndexOf("_"));
                                        if (String.Format("id{0}", Global1.id_izol) == s3)
                                        {
                                            // When several files match, the last one in GetFiles
                                            // order wins. When none match, the item gets no curve.
                                            Global1.naz_izol = s1;
                                        }
                                    }
                                }
                            }
                            if (radioButton3.Checked == true)
                            {
                                // Same search as above, with the shl tag.
                                foreach (string s1 in (System.IO.Directory.GetFiles(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data))))
                                {
                                    string s3 = s1.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}\\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                                    if (s3.LastIndexOf("shl") != -1)
                                    {
                                        s3 = s3.Substring(s3.LastIndexOf("shl"));
                                        s3 = s3.Remove(s3.IndexOf("_"));
                                        if (String.Format("shl{0}", Global1.id_izol) == s3)
                                        {
                                            Global1.naz_izol = s1;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Same search, with the scl tag.
                            foreach (string s1 in (System.IO.Directory.GetFiles(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data))))
                            {
                                string s3 = s1.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}\\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                                if (s3.LastIndexOf("scl") != -1)
                                {
                                    s3 = s3.Substring(s3.LastIndexOf("scl"));
                                    s3 = s3.Remove(s3.IndexOf("_"));
                                    if (String.Format("scl{0}", Global1.id_izol) == s3)
                                    {
                                        Global1.naz_izol = s1;
                                    }
                                }
                            }
                        }

                        // A row without a file still uses up its index, so nn stays equal to the
                        // row's position in the list.
                        if (Global1.naz_izol == null)
                        {
                            nn++;
                            continue;
                        }
                        // Reads exactly 15360 doubles, which is 122880 bytes. A shorter file makes
                        // ReadDouble throw EndOfStreamException, and any bytes past that count are
                        // ignored. Global1.fin2 must hold at least 15360 elements.
                        using (BinaryReader br = new BinaryReader(File.OpenRead(Global1.naz_izol)))
                        {
                            for (int i = 0; i < 15360; i++)
                            {
                                Global1.fin2[i] = br.ReadDouble();
                            }
                            // The using block disposes the reader again at its end, so the file is
                            // released even if a read throws.
                            br.Close();
                        }

                        // Only samples 40 to 399 are plotted, each at x = i × 25, so sample 40
                        // lands at 1000 and sample 399 at 9975.
                        for (int i = 40; i < 400; ++i)
                        {
                            g[nn].Add(i * 25, Global1.fin2[i]);
                        }

                        pane.YAxis.Scale.IsVisible = true;
                        // The legend is the date part of the file name. With the folder removed,
                        // the code takes the text from the last dat onward and strips dat and
                        // .lgt, so dat01_02_2020.lgt gives 01_02_2020, shown as 01.02.2020. A name
                        // without dat makes Substring throw.
                        string legend = Global1.naz_izol.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                        legend = legend.Substring(legend.LastIndexOf("dat"));
                        legend = legend.Replace("dat", "");
                        legend = legend.Replace(".lgt", "");
                        // xxn keeps the underscore form so it can be compared with checkedName.
                        string xxn = legend;
                        legend = legend.Replace("_", ".");
                        myCurve[nn] = pane.AddCurve(legend, g[nn], Global1.cvet[nn % Global1.cvet.Length], SymbolType.Triangle);
                        // Each row's curve is added hidden, so unchecked rows stay in CurveList
                        // but are not drawn.
                        myCurve[nn].IsVisible = false;
                        // A curve is shown when its file's date equals any checked date; naz_izol2
                        // ends up holding the path of the last such file.
                        for (int ii2 = 0; ii2 < checkedName.Length; ii2++)
                        {
                            if (checkedName[ii2] == xxn)
                            {
                                myCurve[nn].IsVisible = true;
                                Global1.naz_izol2 = Global1.naz_izol;
                            }
                        }
                        nn++;
                    }
                    // Turning MinAuto on replaces the zero minimum set earlier, so AxisChange
                    // below fits both ends of the Y axis to the data.
                    pane.YAxis.Scale.MaxAuto = true;
                    pane.YAxis.Scale.MinAuto = true;
                    pane.YAxis.MajorGrid.IsZeroLine = false;
                }
                else
                {
                    // With no rows checked, the chart is only emptied.
                    GraphPane pane = Global1.zedGraph.GraphPane;
                    pane.CurveList.Clear();
                    pane.YAxis.Scale.MaxAuto = true;
                    pane.YAxis.Scale.MinAuto = true;
                    pane.YAxis.MajorGrid.IsZeroLine = false;
                    Global1.zedGraph.AxisChange();
                    Global1.zedGraph.Invalidate();
                }
                // AxisChange recomputes the scales from the current curves and Invalidate
                // repaints; both are needed after the curve list changes.
                Global1.zedGraph.AxisChange();
                Global1.zedGraph.Invalidate();
                #endregion
            }
            else
            {
                // Normalized mode draws only when something is checked, and checkedName[0] below
                // depends on that.
                if (listView1.CheckedItems.Count != 0)
                {
                    // Setting Checked to false would raise CheckedChanged and call this method
                    // again from inside itself, so the handler is detached around the change. The
                    // log box is cleared because this mode always uses a linear axis.
                    checkBox3.CheckedChanged -= new System.EventHandler(this.checkBox3_CheckedChanged);
                    checkBox3.Enabled = false;
                    checkBox3.Checked = false;
                    checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);

                    #region нормированные линии на графике
                    // Same per-row slots as in the raw branch, indexed by row position.
                    PointPairList[] g2 = new PointPairList[Math.Max(20, listView1.Items.Count)];
                    g2[0] = new PointPairList();
                    g2[1] = new PointPairList();
                    g2[2] = new PointPairList();
                    g2[3] = new PointPairList();
                    g2[4] = new PointPairList();
                    g2[5] = new PointPairList();
                    g2[6] = new PointPairList();
                    g2[7] = new PointPairList();
                    g2[8] = new PointPairList();
                    g2[9] = new PointPairList();
                    g2[10] = new PointPairList();
                    g2[11] = new PointPairList();
                    g2[12] = new PointPairList();
                    g2[13] = new PointPairList();
                    g2[14] = new PointPairList();
                    g2[15] = new PointPairList();
                    g2[16] = new PointPairList();
                    g2[17] = new PointPairList();
                    g2[18] = new PointPairList();
                    g2[19] = new PointPairList();
                    for (int i = 20; i < g2.Length; i++)
                    {
                        g2[i] = new PointPairList();
                    }

                    LineItem[] myCurve2 = new LineItem[g2.Length];

                    GraphPane pane = Global1.zedGraph.GraphPane;
                    pane.LineType = LineType.Normal;
                    pane.XAxis.Scale.Min = 1000;
                    pane.XAxis.Scale.Max = 10000;
                    pane.YAxis.Type = AxisType.Linear;
                    pane.Title.IsVisible = false;
                    pane.XAxis.Title.Text = names.ms23;
                    // The Y title, and later the Y scale labels, are hidden because each curve
                    // carries its own scale and offset.
                    pane.YAxis.Title.IsVisible = false;
                    pane.XAxis.Title.Text = names.ms23;
                    pane.Legend.FontSpec.Size = 8;

                    pane.YAxis.Type = AxisType.Linear;
                    pane.YAxis.Scale.Min = 0;
                    pane.YAxis.Scale.MaxAuto = true;
                    pane.YAxis.Scale.IsVisible = true;
                    pane.YAxis.MajorGrid.Color = Color.Green;
                    pane.YAxis.MinorTic.Size = 0;
                    pane.YAxis.MajorTic.Size = 2f;
                    pane.YAxis.MajorGrid.IsVisible = true;
                    pane.YAxis.Scale.MaxGrace = 0.00000001;
                    pane.YAxis.Scale.FontSpec.Size = 10;
                    pane.YAxis.Title.FontSpec.Size = 10;
                    pane.YAxis.MajorGrid.IsZeroLine = false;
                    pane.IsFontsScaled = false;
                    pane.XAxis.Scale.Mag = 0;
                    pane.XAxis.MajorGrid.Color = Color.Green;
                    pane.XAxis.Scale.MinorStepAuto = true;
                    pane.XAxis.Scale.FormatAuto = true;
                    pane.XAxis.Scale.MajorStep = 500;
                    pane.XAxis.MinorTic.Size = 0;
                    pane.XAxis.MajorTic.Size = 2f;
                    pane.XAxis.MajorGrid.IsVisible = true;
                    pane.XAxis.Scale.FontSpec.Size = 10;
                    pane.XAxis.Title.FontSpec.Size = 10;

                    pane.CurveList.Clear();
                    ListView.CheckedListViewItemCollection checkedItems = listView1.CheckedItems;
                    string[] checkedName = new string[checkedItems.Count];
                    Int32 ii = 0;
                    foreach (ListViewItem lvi in checkedItems)
                    {
                        checkedName[ii] = lvi.SubItems[0].Text.Replace(".", "_");
                        ii++;
                    }

                    // Starts as the first checked date in underscore form and is replaced by a
                    // file path once a checked row's file is found.
                    Global1.naz_izol2 = checkedName[0];

                    ListView.ListViewItemCollection lvic = listView1.Items;
                    int nn = 0;
                    // mm counts the visible curves placed so far and sets how far down the next
                    // curve is shifted.
                    int mm = 0;
                    foreach (ListViewItem lvi in lvic)
                    {
                        Global1.naz_izol = null;
                        Global1.data = lvi.SubItems[0].Text.Replace(".", "_");

                        if (!Global1.sclad)
                        {
                            if (radioButton4.Checked == true)
                            {
                                foreach (string s1 in (System.IO.Directory.GetFiles(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data))))
                                {
                                    string s3 = s1.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}\\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                                    if (s3.LastIndexOf("id") != -1)
                                    {
                                        s3 = s3.Substring(s3.LastIndexOf("id"));
                                        s3 = s3.Remove(s3.IndexOf("_"));
                                        if (String.Format("id{0}", Global1.id_izol) == s3)
                                        {
                                            Global1.naz_izol = s1;
                                        }
                                    }
                                }
                            }
                            if (radioButton3.Checked == true)
                            {
                                foreach (string s1 in (System.IO.Directory.GetFiles(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data))))
                                {
                                    string s3 = s1.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}\\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                                    if (s3.LastIndexOf("shl") != -1)
                                    {
                                        s3 = s3.Substring(s3.LastIndexOf("shl"));
                                        s3 = s3.Remove(s3.IndexOf("_"));
                                        if (String.Format("shl{0}", Global1.id_izol) == s3)
                                        {
                                            Global1.naz_izol = s1;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            foreach (string s1 in (System.IO.Directory.GetFiles(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data))))
                            {
                                string s3 = s1.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}\\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                                if (s3.LastIndexOf("scl") != -1)
                                {
                                    s3 = s3.Substring(s3.LastIndexOf("scl"));
                                    s3 = s3.Remove(s3.IndexOf("_"));
                                    if (String.Format("scl{0}", Global1.id_izol) == s3)
                                    {
                                        Global1.naz_izol = s1;
                                    }
                                }
                            }
                        }

                        // A row without a file keeps its slot but does not move mm, so it leaves
                        // no gap in the stack.
                        if (Global1.naz_izol == null)
                        {
                            nn++;
                            continue;
                        }
                        using (BinaryReader br = new BinaryReader(File.OpenRead(Global1.naz_izol)))
                        {
                            for (int i = 0; i < 15360; i++)
                            {
                                Global1.fin2[i] = br.ReadDouble();
                            }
                            br.Close();
                        }

                        // Peak over the plotted range only; it starts at 0, so only positive
                        // samples can raise it.
                        double max = 0;
                        for (int i = 40; i < 400; ++i)
                        {

                            if (Global1.fin2[i] > max)
                            {
                                max = Global1.fin2[i];
                            }
                        }
                        // Each sample is scaled so the peak sits at 0.9, then moved down by mm.
                        // The first visible curve reaches up to 0.9, the second to -0.1 and the
                        // third to -1.1. Hidden rows are shifted by the current mm as well, so
                        // they fall in the band of the next visible curve.
                        for (int i = 40; i < 400; ++i)
                        {
                            g2[nn].Add(i * 25, (Global1.fin2[i] * (1 / max) * 0.9) - mm);
                        }
                        pane.YAxis.Scale.IsVisible = false;
                        // Same date legend as in the raw branch; here the folder is removed
                        // together with its trailing backslash.
                        string legend = Global1.naz_izol.Replace(String.Format("{0}\\LogoBase\\baza\\{1}\\{2}\\{3}\\{4}\\{5}\\{6}\\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, Global1.data), "");
                        legend = legend.Substring(legend.LastIndexOf("dat"));
                        legend = legend.Replace("dat", "");
                        legend = legend.Replace(".lgt", "");
                        string xxn = legend;
                        legend = legend.Replace("_", ".");
                        myCurve2[nn] = pane.AddCurve(legend, g2[nn], Global1.cvet[nn % Global1.cvet.Length], SymbolType.Triangle);
                        myCurve2[nn].IsVisible = false;
                        for (int ii2 = 0; ii2 < checkedName.Length; ii2++)
                        {
                            if (checkedName[ii2] == xxn)
                            {
                                // mm rises only for shown curves, so the next shown curve goes one
                                // unit lower.
                                myCurve2[nn].IsVisible = true;
                                mm++;
                                Global1.naz_izol2 = Global1.naz_izol;
                            }
                        }
                        // The Y limits are reset on every row to run from 1 down to 1 - mm,
                        // leaving room for each shown curve. With three curves shown, the axis
                        // runs from 1 to -2, and the third curve spans -2 to -1.1.
                        pane.YAxis.Scale.Max = 1;
                        pane.YAxis.Scale.Min = -mm + 1;
                        pane.YAxis.MajorGrid.IsZeroLine = false;
                        nn++;
                    }
                    #endregion
                }
                else
                {
                    // Nothing checked: the chart is emptied and redrawn.
                    GraphPane pane = Global1.zedGraph.GraphPane;
                    pane.CurveList.Clear();
                    Global1.zedGraph.AxisChange();
                    Global1.zedGraph.Invalidate();
                }
                // Applies the limits set inside the loop and repaints the stacked curves.
                Global1.zedGraph.AxisChange();
                Global1.zedGraph.Invalidate();

            }
            comment();
        }

        /// <summary>
        /// Redraws when the log-scale box changes, which in the raw branch switches the Y axis
        /// between linear and logarithmic.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            risovanie();
        }


    }
}
