using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Isolator_2._0;
using Xunit;
using ZedGraph;

namespace Isolator20.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// The link path typed into textBox10 is what button2 connects to. Callers read the record
        /// list right after the click.
        /// </summary>
        static Form1 Connect(LoggerStandIn logger)
        {
            Form1 form = Form1Access.Create();
            form.Get<TextBox>("textBox10").Text = logger.Link;
            form.ClickOn("button2");
            return form;
        }

        static void Show(Form1 form, int record)
        {
            ListView list = form.Get<ListView>("listView5");
            // Clearing first leaves only the requested record selected before the list is clicked
            // to show it.
            list.SelectedIndices.Clear();
            list.Items[record].Selected = true;
            form.ClickOn("listView5");
        }

        [Fact]
        public void ConnectListsTheLoggerRecords()
        {
            using (LoggerStandIn logger = new LoggerStandIn())
            using (Form1 form = Connect(logger))
            {
                string made = logger.Wait(l => l.StartsWith("record 2 "));
                ListView list = form.Get<ListView>("listView5");
                Assert.Equal(3, list.Items.Count);
                Assert.Equal(made.Substring(made.Length - 19), list.Items[2].SubItems[0].Text + " " + list.Items[2].SubItems[1].Text);
                // Row 5 of dates must hold the third record's year minus 2000.
                Assert.Equal(DateTime.Now.Year - 2000, Form1.Global1.dates[5, 2]);
                Assert.True(Form1.Global1.podkl);
                Assert.True(form.Get<GroupBox>("groupBox33").Enabled);
                Assert.True(form.Get<Button>("button23").Enabled);
            }
        }

        [Fact]
        public void ShowingARecordDrawsItsSpectrumOrWaveform()
        {
            using (LoggerStandIn logger = new LoggerStandIn())
            using (Form1 form = Connect(logger))
            {
                ZedGraphControl chart = form.Get<ZedGraphControl>("zedGraphControl3");
                Show(form, 0);
                CurveItem curve = chart.GraphPane.CurveList.Single();
                PointPair peak = Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i]).OrderByDescending(p => p.Y).First();
                // The first record must peak between 4970 and 5030 on the X axis, and the second
                // between 1970 and 2030.
                Assert.InRange(peak.X, 4970, 5030);
                Assert.Equal(System.Drawing.Color.LightGreen, chart.GraphPane.Chart.Fill.Color);

                Show(form, 1);
                curve = chart.GraphPane.CurveList.Single();
                peak = Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i]).OrderByDescending(p => p.Y).First();
                Assert.InRange(peak.X, 1970, 2030);
                Assert.Equal(System.Drawing.Color.LightPink, chart.GraphPane.Chart.Fill.Color);

                // Checking checkBox5 redraws the record as raw samples. The dlinna bytes make
                // dlinna / 2 16-bit points, and point 1 is the Int16 at byte offset 2 of per.
                form.Get<CheckBox>("checkBox5").Checked = true;
                curve = chart.GraphPane.CurveList.Single();
                Assert.Equal(Form1.Global1.dlinna / 2, curve.Points.Count);
                Assert.Equal(BitConverter.ToInt16(Form1.Global1.per, 2), curve.Points[1].Y);
                Assert.Equal(Form1.names.ms92, chart.GraphPane.XAxis.Title.Text);

                // OnMouseMove is protected, so it is called by reflection with the pointer at the
                // chart's centre, and the form is expected to write the position into label27.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, chart.Width / 2, chart.Height / 2, 0) });
                Assert.StartsWith("X: ", form.Get<System.Windows.Forms.Label>("label27").Text);

                // The control's private opening handler is invoked directly. The form is expected
                // to show ms61 to ms66 as the first six menu captions.
                typeof(ZedGraphControl).GetMethod("contextMenuStrip1_Opening", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, new object[] { chart.ContextMenuStrip, new System.ComponentModel.CancelEventArgs() });
                Assert.Equal(new[] { Form1.names.ms61, Form1.names.ms62, Form1.names.ms63, Form1.names.ms64, Form1.names.ms65, Form1.names.ms66 }, chart.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).Take(6));
            }
        }

        [Fact]
        public void DownloadWritesTheCheckedRecordsAsWav()
        {
            // Settings is internal to the program assembly, so Default and download_puth are
            // reached by reflection. The old folder is put back and saved after the form is gone.
            PropertyInfo settings = Type.GetType("Isolator_2._0.Properties.Settings, Isolator20").GetProperty("Default", BindingFlags.Public | BindingFlags.Static);
            object defaults = settings.GetValue(null);
            PropertyInfo puth = defaults.GetType().GetProperty("download_puth");
            object before = puth.GetValue(defaults);
            using (LoggerStandIn logger = new LoggerStandIn())
            using (Form1 form = Connect(logger))
            {
                string folder = Path.Combine(logger.Folder, "wav");
                Directory.CreateDirectory(folder);
                puth.SetValue(defaults, folder);
                form.Get<CheckBox>("checkBox8").Checked = true;
                Assert.True(form.Get<ListView>("listView5").Items.Cast<ListViewItem>().All(i => i.Checked));
                form.Get<ListView>("listView5").Items[1].Checked = false;
                // Every dialog opened during the click is accepted with its AcceptButton.
                Form1Access.Dialogs(() => form.ClickOn("button22"), dialog => dialog.AcceptButton.PerformClick());

                // Files are named by the record index padded to eight digits, and the unticked
                // record 1 is skipped. label22 shows 2/2 for the two ticked records.
                Assert.Equal(new[] { "00000000.wav", "00000002.wav" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
                Assert.Equal("2/2", form.Get<System.Windows.Forms.Label>("label22").Text);
                byte[] wav = File.ReadAllBytes(Path.Combine(folder, "00000002.wav"));
                // A file is a 44-byte header followed by dlinna data bytes. Byte 0 must be 153,
                // and bytes 1 to 6 must be the six dates entries of record 2.
                Assert.Equal(44 + Form1.Global1.dlinna, wav.Length);
                Assert.Equal(153, wav[0]);
                Assert.Equal(Enumerable.Range(0, 6).Select(k => Form1.Global1.dates[k, 2]), wav.Skip(1).Take(6));

                Show(form, 2);
                // Showing record 2 loads its samples into per, which must match the data after the
                // header byte for byte. Every 16-bit sample must be at most 4095, that is, fit in
                // 12 bits.
                Assert.Equal(Form1.Global1.per, wav.Skip(44));
                Assert.True(Enumerable.Range(0, Form1.Global1.dlinna / 2).All(i => BitConverter.ToUInt16(wav, 44 + 2 * i) <= 4095));

                form.Get<RadioButton>("radioButton6").Checked = true;
                Assert.Equal(new object[] { "00000000", "00000002" }, form.Get<ListBox>("listBox2").Items.Cast<object>().OrderBy(f => f));
            }
            puth.SetValue(defaults, before);
            defaults.GetType().GetMethod("Save").Invoke(defaults, null);
        }

        [Fact]
        public void ClockEraseScanAndLevelChangeTheLogger()
        {
            using (LoggerStandIn logger = new LoggerStandIn())
            using (Form1 form = Connect(logger))
            {
                form.ClickOn("button21");
                logger.Wait(l => l.StartsWith("clock " + DateTime.Now.ToString("dd.MM.yyyy HH:mm").Substring(0, 13)));

                form.Get<NumericUpDown>("numericUpDown11").Value = 12;
                logger.Wait(l => l == "level 12");

                form.Get<CheckBox>("checkBox9").Checked = true;
                logger.Wait(l => l == "scan on");
                // Records 0 to 2 exist from the start, so the appearance of record 3 shows that
                // scanning made a new one.
                logger.Wait(l => l.StartsWith("record 3 "));
                form.Get<CheckBox>("checkBox9").Checked = false;
                logger.Wait(l => l == "scan off");

                // The confirmation box is answered Yes. The ampersand is stripped in case the
                // caption carries a mnemonic marker.
                Form1Access.Dialogs(() => form.ClickOn("button23"), box => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick());
                logger.Wait(l => l == "erased");
                Assert.Empty(form.Get<ListView>("listView5").Items);
                form.ClickOn("button2");
                Assert.Empty(form.Get<ListView>("listView5").Items);
            }
        }

        [Fact]
        public void ALoggerThatStopsAnsweringDisablesTheTab()
        {
            using (LoggerStandIn logger = new LoggerStandIn())
            using (Form1 form = Connect(logger))
            {
                form.Get<ListView>("listView5").Items[0].Selected = true;
                logger.Freeze();
                // With record 0 selected, checking checkBox5 asks for that record. The missing
                // answer must mark the logger disconnected, disable the tab, clear the list and
                // put an image in pictureBox2.
                form.Get<CheckBox>("checkBox5").Checked = true;
                Assert.False(Form1.Global1.podkl);
                Assert.False(form.Get<GroupBox>("groupBox33").Enabled);
                Assert.False(form.Get<CheckBox>("checkBox5").Enabled);
                Assert.Empty(form.Get<ListView>("listView5").Items);
                Assert.NotNull(form.Get<PictureBox>("pictureBox2").Image);
            }
        }
    }
}
