/*
 * Drives the main form through the scheme workflow the way a user would. Each test writes a data
 * tree through TestBase, opens Form1 on it and sets the combo boxes, list views and radio buttons.
 * It then asserts on the controls and files the form's handlers produce. Choosing an ORU fills
 * listView2 with connections. Picking one fills listBox3 with dates and lays out dataGridView1,
 * and buttons then rename dates or mark cells. Form1.Global1 is static and shared, so tests read
 * and set it directly, and each TestBase is disposed by its using block at the end of the test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Isolator_2._0;
using Xunit;

namespace Isolator20.Tests
{
    public class SchemeTests
    {
        /// <summary>
        /// Setting Selected on the first item with that text is what drives the form's selection
        /// handling here. First throws when no item has the name, so a misspelt name fails the test
        /// at once instead of passing silently.
        /// </summary>
        static void Pick(ListView list, string name)
        {
            list.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
        }

        [Fact]
        public void PickingTheOruListsConnectionsAndUnblocks()
        {
            using (TestBase b = new TestBase())
            {
                b.Connection("ORU 110", "Cell1", "Conn1", 1, 2, 1, 2, 1, 2, 1);
                b.Connection("ORU 110", "Cell2", "Conn2", 0, 1, 1, 1, 1, 1, 1);
                // Conn1's two records are written out of date order, so the list must show the
                // newer one, 12_04_2015, as 12.04.2015 with dots, not the one written last; Conn2
                // has no record and gets an empty date.
                b.Record("ORU 110", "Cell1", "Conn1", "12_04_2015", "id1", 1, 10);
                b.Record("ORU 110", "Cell1", "Conn1", "05_03_2014", "id1", 1, -5);
                // Created without TestBase.Open so the whole chain of combo boxes is walked by
                // hand; groupBox7 stays disabled until an ORU is chosen.
                using (Form1 form = Form1Access.Create())
                {
                    Assert.False(form.Get<GroupBox>("groupBox7").Enabled);
                    form.Get<ComboBox>("comboBox1").SelectedItem = "Town";
                    form.Get<ComboBox>("comboBox3").SelectedItem = "Sub1";
                    form.Get<ComboBox>("comboBox5").SelectedItem = "ORU 110";
                    Assert.Equal("ORU 110", Form1.Global1.oru);
                    Assert.False(Form1.Global1.sclad);
                    Assert.True(form.Get<GroupBox>("groupBox7").Enabled);
                    // Each row is its sub-items joined by '|' (connection, newest date, cell),
                    // sorted so the assert does not depend on the order the form adds rows.
                    var rows = form.Get<ListView>("listView2").Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).OrderBy(s => s);
                    Assert.Equal(new[] { "Conn1|12.04.2015|Cell1", "Conn2||Cell2" }, rows);
                    // comboBox4 gets the cells of the chosen ORU, one entry for each.
                    Assert.Equal(new object[] { "Cell1", "Cell2" }, form.Get<ComboBox>("comboBox4").Items.Cast<object>().OrderBy(s => s));
                }
            }
        }

        [Fact]
        public void PickingAConnectionListsDatesAndLaysOutTheScheme()
        {
            using (TestBase b = new TestBase())
            {
                b.Connection("ORU 110", "Cell1", "Conn1", 1, 2, 1, 2, 1, 2, 1);
                b.Record("ORU 110", "Cell1", "Conn1", "12_04_2015", "id1", 1, 10);
                b.Record("ORU 110", "Cell1", "Conn1", "05_03_2014", "id2", 1, -5);
                b.Record("ORU 110", "Cell1", "Conn1", "01_01_2016", "shl1", 1, 0);
                // A second ORU with a Conn1 of the same name, used at the end to check that
                // switching ORU drops the state of the first.
                b.Connection("ORU 35", "Cell1", "Conn1", 0, 0, 0, 0, 0, 0, 0);
                using (Form1 form = b.Open("ORU 110"))
                {
                    Pick(form.Get<ListView>("listView2"), "Conn1");
                    // Only the id records' dates are listed, oldest first; the shl1 record's
                    // 01.01.2016 is not among them in this view.
                    Assert.Equal(new object[] { "05.03.2014", "12.04.2015" }, form.Get<ListBox>("listBox3").Items.Cast<object>());
                    DataGridView grid = form.Get<DataGridView>("dataGridView1");
                    // Six rows, two for each phase, as the header of the fourth row, B's second,
                    // shows below.
                    Assert.Equal(6, grid.RowCount);
                    Assert.Equal("Line", grid.Columns[0].HeaderText);

                    // radioButton2 swaps the date list to the shl record's date while the scheme
                    // keeps its six rows.
                    form.Get<RadioButton>("radioButton2").Checked = true;
                    Assert.Equal(new object[] { "01.01.2016" }, form.Get<ListBox>("listBox3").Items.Cast<object>());
                    Assert.Equal(6, grid.RowCount);
                    // A: left 2, right 1; B: left 1, right 2; C: left 2, right 1 - the missing loops are black.
                    Assert.Equal(Color.Black, grid.Rows[1].Cells[1].Style.BackColor);
                    Assert.Equal(Color.Black, grid.Rows[3].Cells[0].Style.BackColor);
                    Assert.Equal(Color.Black, grid.Rows[5].Cells[1].Style.BackColor);
                    Assert.Equal(Color.White, grid.Rows[4].Cells[0].Style.BackColor);
                    // A row header is the phase letter, Form1.names.ms20 and the row's number
                    // within its phase.
                    Assert.Equal("B" + Form1.names.ms20 + " 2", grid.Rows[3].HeaderCell.Value);

                    // Another ORU: no dates or scheme of the old connection are left to act on.
                    form.Get<ComboBox>("comboBox5").SelectedItem = "ORU 35";
                    Assert.Empty(form.Get<ListBox>("listBox3").Items);
                    Assert.Equal(0, grid.RowCount);
                }
            }
        }

        [Fact]
        public void AHundredAndOneStorageDatesAreListed()
        {
            using (TestBase b = new TestBase())
            {
                // Dates are made newest first: i = 0 gives 2000-01-01 plus 100 days, 10.04.2000
                // (2000 is a leap year), and i = 100 gives 01.01.2000, so the list must sort by
                // date rather than by creation order.
                for (int i = 0; i < 101; i++)
                {
                    string date = new DateTime(2000, 1, 1).AddDays(100 - i).ToString("dd_MM_yyyy");
                    Directory.CreateDirectory(b.Baza("Storage", "0", "Rack 1", date));
                    // Each date folder gets one empty record file whose dat part repeats the
                    // folder's date.
                    File.WriteAllText(b.Baza("Storage", "0", "Rack 1", date, "x_scl1_oc1_temp0_dat" + date + ".lgt"), "");
                }
                using (Form1 form = b.Open("Storage"))
                {
                    Pick(form.Get<ListView>("listView2"), "Rack 1");
                    ListBox dates = form.Get<ListBox>("listBox3");
                    // All 101 dates are listed, the oldest first and the newest last.
                    Assert.Equal(101, dates.Items.Count);
                    Assert.Equal("01.01.2000", dates.Items[0]);
                    Assert.Equal("10.04.2000", dates.Items[100]);
                }
            }
        }

        [Fact]
        public void StorageSchemeIsAFourByFourGrid()
        {
            using (TestBase b = new TestBase())
            {
                b.Record("Storage", "0", "Rack 1", "05_03_2014", "scl3", 2, 5);
                using (Form1 form = b.Open("Storage"))
                {
                    // Opening the Storage tree sets Global1.sclad, and the scheme becomes a 4 by 4
                    // grid instead of the connection layout.
                    Assert.True(Form1.Global1.sclad);
                    Pick(form.Get<ListView>("listView2"), "Rack 1");
                    Assert.Equal(new object[] { "05.03.2014" }, form.Get<ListBox>("listBox3").Items.Cast<object>());
                    DataGridView grid = form.Get<DataGridView>("dataGridView1");
                    Assert.Equal(4, grid.RowCount);
                    Assert.Equal(4, grid.ColumnCount);
                }
            }
        }

        [Fact]
        public void ChangeDateRenamesTheFolderAndTheRecords()
        {
            using (TestBase b = new TestBase())
            {
                b.Connection("ORU 110", "Cell1", "Conn1", 1, 0, 0, 0, 0, 0, 0);
                b.Record("ORU 110", "Cell1", "Conn1", "05_03_2014", "id1", 1, -5);
                using (Form1 form = b.Open("ORU 110"))
                {
                    Pick(form.Get<ListView>("listView2"), "Conn1");
                    // With no date selected in listBox3, button9 only shows the ms21 message;
                    // MessageBoxes returns the texts shown during the call.
                    Assert.Equal(new[] { Form1.names.ms21 }, Form1Access.MessageBoxes(() => form.ClickOn("button9")));

                    form.Get<ListBox>("listBox3").SelectedIndex = 0;
                    // The dialog's DateTimePicker is set to 6 March 2014 and accepted, moving the
                    // record one day later.
                    Form1Access.Dialogs(() => form.ClickOn("button9"), dialog =>
                    {
                        dialog.Controls.OfType<DateTimePicker>().Single().Value = new DateTime(2014, 3, 6);
                        dialog.AcceptButton.PerformClick();
                    });
                    // Both the folder 05_03_2014 and the dat part of the file name become
                    // 06_03_2014, while id1, oc1 and temp-5 in the name are kept.
                    Assert.True(File.Exists(b.Baza("ORU 110", "Cell1", "Conn1", "06_03_2014", "x_id1_oc1_temp-5_dat06_03_2014.lgt")));
                    Assert.False(Directory.Exists(b.Baza("ORU 110", "Cell1", "Conn1", "05_03_2014")));
                    Assert.Equal(new object[] { "06.03.2014" }, form.Get<ListBox>("listBox3").Items.Cast<object>());
                    // listView2's date column shows the new date without the connection being
                    // picked again.
                    Assert.Equal("06.03.2014", form.Get<ListView>("listView2").Items[0].SubItems[1].Text);
                }
            }
        }

        [Fact]
        public void ClearAndMarkTheScheme()
        {
            using (TestBase b = new TestBase())
            {
                b.Connection("ORU 110", "Cell1", "Conn1", 0, 0, 0, 0, 0, 0, 0);
                using (Form1 form = b.Open("ORU 110"))
                {
                    DataGridView grid = form.Get<DataGridView>("dataGridView1");
                    // Before any connection is picked, button12 only shows the ms22 message.
                    Assert.Equal(new[] { Form1.names.ms22 }, Form1Access.MessageBoxes(() => form.ClickOn("button12")));
                    Pick(form.Get<ListView>("listView2"), "Conn1");
                    grid.CurrentCell = grid.Rows[1].Cells[1];
                    // With a connection picked, button12 writes Form1.names.ms7 into the grid's
                    // current cell.
                    form.ClickOn("button12");
                    Assert.Equal(Form1.names.ms7, grid.Rows[1].Cells[1].Value);
                    // zap_i is set non-zero so that button10's reset to 0 can be seen.
                    Form1.Global1.zap_i = 3;
                    form.ClickOn("button10");
                    Assert.Equal(" ", grid.Rows[1].Cells[1].Value);
                    Assert.Equal(0, Form1.Global1.zap_i);
                }
            }
        }

        [Fact]
        public void RecordingsListLeavesOutThoseOnTheScheme()
        {
            using (TestBase b = new TestBase())
            {
                // b.Mesto is made to hold two .wav files and one text file, and Global1.put_izmer
                // is pointed at it so the recordings list reads from there.
                Directory.CreateDirectory(b.Mesto);
                foreach (string f in new[] { "00000000.wav", "00000001.wav", "notes.txt" }) File.WriteAllText(Path.Combine(b.Mesto, f), "");
                Form1.Global1.put_izmer = b.Mesto;
                using (Form1 form = Form1Access.Create())
                {
                    form.Get<RadioButton>("radioButton6").Checked = true;
                    // radioButton6 lists the .wav names without their extension and leaves
                    // notes.txt out.
                    Assert.Equal(new object[] { "00000000", "00000001" }, form.Get<ListBox>("listBox2").Items.Cast<object>().OrderBy(s => s));
                    // Once 00000001 is in Global1.zapisi, radioButton5 lists only the recordings
                    // not found in zapisi.
                    Form1.Global1.zapisi[0] = "00000001";
                    form.Get<RadioButton>("radioButton5").Checked = true;
                    Assert.Equal(new object[] { "00000000" }, form.Get<ListBox>("listBox2").Items.Cast<object>());
                }
            }
        }
    }
}
