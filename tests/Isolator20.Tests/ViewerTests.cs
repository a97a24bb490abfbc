/*
 * Tests the record viewer, which is filled by picking a connection through comboBox4 and listBox4.
 * dataGridView2 then shows the newest grade of each position, and clicking a cell lists that
 * position's records in listView1. Checked records are drawn in zedGraphControl1, and the newest
 * one's comment appears in richTextBox1. A grade is the oc number in a record's file name, shown
 * as ' ' for oc1, '*' for oc2, '+' for oc3 and '-' for oc4, with Form1.names.ms7 where a position
 * has no record. Grade buttons, the comment button and the colour dialog change those files and
 * settings, and the asserts read them back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Isolator_2._0;
using Xunit;
using ZedGraph;

namespace Isolator20.Tests
{
    public class ViewerTests
    {
        /// <summary>Conn1 in Cell1: two supports a phase, three loops on each side.</summary>
        static TestBase Base()
        {
            // The last argument of Record is the sample holding a 10.0 peak, as the bytes read
            // back in TheCommentIsStoredAfterTheSpectrum show. id1 gets two records so the newest,
            // 12_04_2015 with oc3, has an older one beside it. The caller owns and disposes the
            // returned TestBase.
            TestBase b = new TestBase();
            b.Connection("ORU 110", "Cell1", "Conn1", 1, 1, 1, 1, 1, 1, 1);
            b.Record("ORU 110", "Cell1", "Conn1", "05_03_2014", "id1", 1, -5, 100);
            b.Record("ORU 110", "Cell1", "Conn1", "12_04_2015", "id1", 3, 10, 200);
            b.Record("ORU 110", "Cell1", "Conn1", "05_03_2014", "id2", 4, -5);
            b.Record("ORU 110", "Cell1", "Conn1", "05_03_2014", "shl2", 2, -5);
            return b;
        }

        static Form1 OpenConnection(TestBase b)
        {
            // The cell must be chosen before the connection so listBox4 can offer Conn1; the
            // caller disposes the form.
            Form1 form = b.Open("ORU 110");
            form.Get<ComboBox>("comboBox4").SelectedItem = "Cell1";
            form.Get<ListBox>("listBox4").SelectedItem = "Conn1";
            return form;
        }

        static void ClickCell(Form1 form, int row, int column)
        {
            DataGridView grid = form.Get<DataGridView>("dataGridView2");
            // Setting CurrentCell alone raises no mouse event, so the protected OnCellMouseClick
            // is invoked with a left click to run whatever listens to CellMouseClick.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        /// <summary>The value a curve is drawn at, after any stacking of the pane.</summary>
        static double Drawn(GraphPane pane, int curve, int point)
        {
            double baseVal, lowVal, hiVal;
            // For a line that is not stacked, hiVal is the point's own Y, which is why asserts
            // below find Drawn equal to Points[i].Y.
            ValueHandler.GetValues(pane, pane.CurveList[curve], point, out baseVal, out lowVal, out hiVal);
            return hiVal;
        }

        static string[] Rows(ListView list)
        {
            // Sub-items joined by '|', with '|v' added for a checked item, e.g.
            // '12.04.2015|+|10|v'.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)) + (i.Checked ? "|v" : "")).ToArray();
        }

        [Fact]
        public void TheGridShowsTheNewestGradeOfEachPosition()
        {
            using (TestBase b = Base())
            {
                b.Record("Storage", "0", "Rack 1", "05_03_2014", "scl3", 2, 5);
                using (Form1 form = OpenConnection(b))
                {
                    DataGridView grid = form.Get<DataGridView>("dataGridView2");
                    // Six supports rows: position 1's newest id1 record is the oc3 of 12.04.2015,
                    // so '+' wins over the older oc1.
                    Assert.Equal(6, grid.RowCount);
                    Assert.Equal("+", grid.Rows[0].Cells[0].Value);
                    Assert.Equal("-", grid.Rows[1].Cells[0].Value);
                    // Position 3 has no record and shows ms7.
                    Assert.Equal(Form1.names.ms7, grid.Rows[2].Cells[0].Value);

                    // radioButton3 switches to the three-row loops view, where shl2 (oc2) shows
                    // '*' in row 1.
                    form.Get<RadioButton>("radioButton3").Checked = true;
                    Assert.Equal(3, grid.RowCount);
                    Assert.Equal("*", grid.Rows[1].Cells[0].Value);
                    Assert.Equal(Form1.names.ms7, grid.Rows[0].Cells[0].Value);
                }
                // A Storage tree gives four rows, and scl3 (oc2) lands at row 0, column 1.
                using (Form1 form = b.Open("Storage"))
                {
                    form.Get<ComboBox>("comboBox4").SelectedItem = "0";
                    form.Get<ListBox>("listBox4").SelectedItem = "Rack 1";
                    DataGridView grid = form.Get<DataGridView>("dataGridView2");
                    Assert.Equal(4, grid.RowCount);
                    Assert.Equal("*", grid.Rows[0].Cells[1].Value);
                    Assert.Equal(Form1.names.ms7, grid.Rows[2].Cells[1].Value);
                }
            }
        }

        [Fact]
        public void GradesAreDrawnInTheGrid()
        {
            using (TestBase b = Base())
            using (Form1 form = OpenConnection(b))
            {
                DataGridView grid = form.Get<DataGridView>("dataGridView2");
                // Clearing the selection keeps the highlight colour out of the cell's pixels.
                grid.ClearSelection();
                Rectangle cell = grid.GetCellDisplayRectangle(0, 0, false);
                using (Bitmap bmp = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, grid.Size));
                    int ink = 0;
                    // Dark pixels are counted inside the cell, one pixel in from each edge so grid
                    // lines do not count.
                    for (int x = cell.Left + 1; x < cell.Right - 1; x++)
                        for (int y = cell.Top + 1; y < cell.Bottom - 1; y++)
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.5) ink++;
                    // The 18-point "+" of the newest id1 record.
                    Assert.True(ink > 20, "ink " + ink);
                }
            }
        }

        [Fact]
        public void AnotherChoiceDropsTheRecordsOfTheOldOne()
        {
            using (TestBase b = Base())
            {
                // Conn2 has a single id1 record, oc3 and temp 20, of 01.06.2016, and ORU 35 is a
                // second ORU to switch to.
                b.Connection("ORU 110", "Cell1", "Conn2", 1, 0, 0, 0, 0, 0, 0);
                b.Record("ORU 110", "Cell1", "Conn2", "01_06_2016", "id1", 3, 20);
                b.Connection("ORU 35", "Cell1", "Conn1", 0, 0, 0, 0, 0, 0, 0);
                using (Form1 form = OpenConnection(b))
                {
                    ListView list = form.Get<ListView>("listView1");
                    ClickCell(form, 0, 0);
                    // Switching connection empties listView1 and the comment box before any cell
                    // is clicked.
                    form.Get<ListBox>("listBox4").SelectedItem = "Conn2";
                    Assert.Empty(list.Items);
                    Assert.Equal("", form.Get<RichTextBox>("richTextBox1").Text);
                    ClickCell(form, 0, 0);
                    // Clicking the cell again lists Conn2's own record, checked as the newest.
                    Assert.Equal(new[] { "01.06.2016|+|20|v" }, Rows(list));

                    // No loops at all: the loops view is an empty grid.
                    form.Get<RadioButton>("radioButton3").Checked = true;
                    Assert.Equal(0, form.Get<DataGridView>("dataGridView2").RowCount);

                    form.Get<ComboBox>("comboBox5").SelectedItem = "ORU 35";
                    Assert.Empty(list.Items);
                }
            }
        }

        [Fact]
        public void ClickingAPositionListsItsRecordsAndShowsTheComment()
        {
            using (TestBase b = Base())
            {
                string newest = b.Baza("ORU 110", "Cell1", "Conn1", "12_04_2015", "x_id1_oc3_temp10_dat12_04_2015.lgt");
                // Text appended after the spectrum is the record's comment, and the box shows it
                // without the trailing newline.
                File.AppendAllText(newest, "checked twice\n");
                using (Form1 form = OpenConnection(b))
                {
                    ClickCell(form, 0, 0);
                    ListView list = form.Get<ListView>("listView1");
                    // Both id1 records are listed oldest first, and only the newest is checked.
                    Assert.Equal(new[] { "05.03.2014| |-5", "12.04.2015|+|10|v" }, Rows(list));
                    Assert.Equal("checked twice", form.Get<RichTextBox>("richTextBox1").Text);

                    list.Items[0].Checked = true;
                    // With a second record checked, the comment box is emptied.
                    Assert.Equal("", form.Get<RichTextBox>("richTextBox1").Text);

                    // The loops of position 1 have no record of 12.04.2015: neither the insulator's
                    // comment nor its spectrum stands in for one.
                    form.Get<RadioButton>("radioButton3").Checked = true;
                    list.Items[0].Checked = false;
                    Assert.Equal("", form.Get<RichTextBox>("richTextBox1").Text);
                    Assert.Empty(form.Get<ZedGraphControl>("zedGraphControl1").GraphPane.CurveList);
                }
            }
        }

        [Fact]
        public void CheckedRecordsAreDrawn()
        {
            using (TestBase b = Base())
            using (Form1 form = OpenConnection(b))
            {
                ClickCell(form, 0, 0);
                ListView list = form.Get<ListView>("listView1");
                list.Items[0].Checked = true;
                GraphPane pane = form.Get<ZedGraphControl>("zedGraphControl1").GraphPane;
                // Checking the older record makes both curves visible.
                Assert.Equal(new[] { true, true }, pane.CurveList.Select(c => c.IsVisible));
                // Normalised: each curve peaks at 0.9 in its own band, one under another.
                Assert.Equal(0.9, pane.CurveList[0].Points[(100 - 40)].Y, 6);
                // Point indices are the sample minus 40. The second curve's peak is 0.9 lowered
                // one band to -0.1, and with two bands the axis reaches down to -1.
                Assert.Equal(-0.1, pane.CurveList[1].Points[(200 - 40)].Y, 6);
                Assert.Equal(-0.1, Drawn(pane, 1, 200 - 40), 6);
                Assert.Equal(-1, pane.YAxis.Scale.Min);

                // checkBox2 shows raw values: the 10.0 peak, and 5000.0 on the X axis at that
                // point.
                form.Get<CheckBox>("checkBox2").Checked = true;
                Assert.Equal(10.0, pane.CurveList[1].Points[(200 - 40)].Y);
                Assert.Equal(10.0, Drawn(pane, 1, 200 - 40));
                Assert.Equal(5000.0, pane.CurveList[1].Points[(200 - 40)].X);
                Assert.Equal(AxisType.Linear, pane.YAxis.Type);
                form.Get<CheckBox>("checkBox3").Checked = true;
                // checkBox3 turns the Y axis logarithmic.
                Assert.Equal(AxisType.Log, pane.YAxis.Type);

                list.Items[1].Checked = false;
                // Unchecking hides a curve but keeps it in CurveList.
                Assert.Equal(new[] { true, false }, pane.CurveList.Select(c => c.IsVisible));
            }
        }

        [Fact]
        public void AHundredAndOneRecordsAreListedDrawnAndRegraded()
        {
            using (TestBase b = Base())
            {
                // 99 more id1 records with oc2 and temp 0, a day apart from 01.01.2000 and all
                // older than Base's, bring position 1 to 101 records.
                for (int i = 0; i < 99; i++)
                {
                    b.Record("ORU 110", "Cell1", "Conn1", new DateTime(2000, 1, 1).AddDays(i).ToString("dd_MM_yyyy"), "id1", 2, 0);
                }
                using (Form1 form = OpenConnection(b))
                {
                    ClickCell(form, 0, 0);
                    ListView list = form.Get<ListView>("listView1");
                    string[] rows = Rows(list);
                    Assert.Equal(101, rows.Length);
                    Assert.Equal("01.01.2000|*|0", rows[0]);
                    Assert.Equal("12.04.2015|+|10|v", rows[100]);

                    // Past the twentieth record the colours repeat.
                    list.Items[30].Checked = true;
                    GraphPane pane = form.Get<ZedGraphControl>("zedGraphControl1").GraphPane;
                    Assert.Equal(101, pane.CurveList.Count);
                    Assert.True(pane.CurveList[30].IsVisible);
                    // Item 30 takes cvet[30 mod 20] = cvet[10]. There is one curve per record,
                    // checked or not, both before and after checkBox2 redraws.
                    Assert.Equal(Form1.Global1.cvet[10], list.Items[30].ForeColor);
                    form.Get<CheckBox>("checkBox2").Checked = true;
                    Assert.Equal(101, pane.CurveList.Count);

                    // button7 regrades only the shown newest record to '-', and item 30 stays
                    // checked.
                    form.ClickOn("button7");
                    rows = Rows(list);
                    Assert.Equal("12.04.2015|-|10|v", rows[100]);
                    Assert.EndsWith("|v", rows[30]);
                }
            }
        }

        [Fact]
        public void GradeButtonsRenameTheShownRecord()
        {
            using (TestBase b = Base())
            using (Form1 form = OpenConnection(b))
            {
                ClickCell(form, 0, 0);
                // button7 renames oc3 to oc4 in the newest record's file name, and the grid shows
                // '-'.
                form.ClickOn("button7");
                Assert.True(File.Exists(b.Baza("ORU 110", "Cell1", "Conn1", "12_04_2015", "x_id1_oc4_temp10_dat12_04_2015.lgt")));
                Assert.Equal("-", form.Get<DataGridView>("dataGridView2").Rows[0].Cells[0].Value);
                // button8 gives '*', and button6 then brings the record back to '+', matching the
                // starting rows.
                form.ClickOn("button8");
                Assert.Equal("*", form.Get<DataGridView>("dataGridView2").Rows[0].Cells[0].Value);
                form.ClickOn("button6");
                Assert.Equal(new[] { "05.03.2014| |-5", "12.04.2015|+|10|v" }, Rows(form.Get<ListView>("listView1")));

                // With no record checked, button7 only shows ms21.
                form.Get<ListView>("listView1").Items[1].Checked = false;
                Assert.Equal(new[] { Form1.names.ms21 }, Form1Access.MessageBoxes(() => form.ClickOn("button7")));
            }
        }

        [Fact]
        public void TheCommentIsStoredAfterTheSpectrum()
        {
            using (TestBase b = Base())
            using (Form1 form = OpenConnection(b))
            {
                ClickCell(form, 0, 0);
                form.Get<RichTextBox>("richTextBox1").Text = "replace soon";
                // button36 stores the comment after the 122880 spectrum bytes; 'replace soon' adds
                // 12, and the 10.0 at byte 200 × 8 is left as it was.
                form.ClickOn("button36");
                byte[] file = File.ReadAllBytes(b.Baza("ORU 110", "Cell1", "Conn1", "12_04_2015", "x_id1_oc3_temp10_dat12_04_2015.lgt"));
                Assert.Equal(122880 + 12, file.Length);
                Assert.Equal(10.0, BitConverter.ToDouble(file, 200 * 8));

                // Clearing the box and clicking again reads the comment back from the file.
                form.Get<RichTextBox>("richTextBox1").Clear();
                ClickCell(form, 0, 0);
                Assert.Equal("replace soon", form.Get<RichTextBox>("richTextBox1").Text);

                // In the loops view position 1 has no record of that date: nothing is written.
                form.Get<RadioButton>("radioButton3").Checked = true;
                form.Get<RichTextBox>("richTextBox1").Text = "lost";
                Assert.Equal(new[] { Form1.names.ms21 }, Form1Access.MessageBoxes(() => form.ClickOn("button36")));
                // The length is unchanged, so nothing was appended.
                Assert.Equal(122880 + 12, new FileInfo(b.Baza("ORU 110", "Cell1", "Conn1", "12_04_2015", "x_id1_oc3_temp10_dat12_04_2015.lgt")).Length);
            }
        }

        [Fact]
        public void DoubleClickPicksTheCurveColour()
        {
            // Settings.Default is reached by reflection, by type and assembly name; its c1
            // property holds the colour for curve 1.
            PropertyInfo settings = Type.GetType("Isolator_2._0.Properties.Settings, Isolator20").GetProperty("Default", BindingFlags.Public | BindingFlags.Static);
            object defaults = settings.GetValue(null);
            PropertyInfo c1 = defaults.GetType().GetProperty("c1");
            // A user who never changed a colour: no user.config of this program yet.
            foreach (string config in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories)
                .Where(f => f.Contains(typeof(ViewerTests).Assembly.GetName().Name + "_")))
            {
                // Only user.config files whose path contains the test assembly's name followed by
                // '_' are deleted.
                File.Delete(config);
            }
            // Reload makes Default read its values again now that those files are gone.
            defaults.GetType().GetMethod("Reload").Invoke(defaults, null);
            // The starting c1 is kept so it can be put back and saved at the end.
            object before = c1.GetValue(defaults);
            using (TestBase b = Base())
            using (Form1 form = OpenConnection(b))
            {
                ClickCell(form, 0, 0);
                ListView list = form.Get<ListView>("listView1");
                list.Items[1].Selected = true;
                // cvet[1] is emptied so the assert can tell that the dialog's colour was stored.
                Form1.Global1.cvet[1] = Color.Empty;
                // ItemActivate is the event a double-click raises; the dialog it opens is accepted
                // by its AcceptButton or else by its OK button.
                Form1Access.Dialogs(() => typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty }),
                    dialog => ((IButtonControl)dialog.AcceptButton ?? dialog.Controls.Cast<Control>().OfType<Button>().First(x => x.Text == "OK")).PerformClick());
                Assert.NotEqual(Color.Empty, Form1.Global1.cvet[1]);
                // The picked colour goes to cvet[1], to setting c1 and to item 1's text colour.
                Assert.Equal(Form1.Global1.cvet[1], c1.GetValue(defaults));
                Assert.Equal(Form1.Global1.cvet[1], list.Items[1].ForeColor);
            }
            // The next start reads the other settings as they were.
            object restarted = Activator.CreateInstance(defaults.GetType());
            // A fresh Settings instance reads the saved file: c1 was persisted, while c0 and
            // download_puth keep their values.
            Assert.Equal(Color.Red, restarted.GetType().GetProperty("c0").GetValue(restarted));
            Assert.Equal("x", restarted.GetType().GetProperty("download_puth").GetValue(restarted));
            Assert.Equal(Form1.Global1.cvet[1], c1.GetValue(restarted));
            // c1 is put back and saved so later runs start from the first value.
            c1.SetValue(defaults, before);
            defaults.GetType().GetMethod("Save").Invoke(defaults, null);
        }
    }
}
