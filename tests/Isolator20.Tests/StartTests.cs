/*
 * Creates Form1 and checks its start-up and helper methods directly. It covers captions loaded
 * from conf_text.res, the spectrum the math method computes, otmet's choice of checked records,
 * and the JPEG risovalka draws from a record file. Methods are run by name through form.Call. The
 * arrays in Form1.Global1 are filled or read by hand around those calls.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Isolator_2._0;
using Xunit;

namespace Isolator20.Tests
{
    public class StartTests
    {
        [Fact]
        public void TextInitPutsCaptionsWhereItSays()
        {
            // conf_text.res is read from the test output folder; a caption is whatever follows the
            // first '#' of its line.
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf_text.res"));
            using (Form1 form = Form1Access.Create())
            {
                Assert.Equal(Form1.names.ms7, form.Get<Label>("label30").Text);
                Assert.Equal(Form1.names.ms7, form.Get<Label>("label31").Text);
                Assert.Equal(lines[329].Substring(lines[329].IndexOf('#') + 1), form.Get<Button>("button23").Text);
                Assert.Equal(lines[166].Substring(lines[166].IndexOf('#') + 1), form.Get<Button>("button20").Text);
                Assert.Equal(6, form.Get<TabControl>("tabControl1").TabPages.Count);
                Assert.Equal(120, Form1.names.panelx);
            }
        }

        [Fact]
        public void MathPutsTheToneAtItsBin()
        {
            double hz = 5000;
            using (Form1 form = Form1Access.Create())
            {
                // Seeded noise keeps the run repeatable while adding jitter between -100 and 99 to
                // a 900-count tone around 2048.
                Random noise = new Random(1);
                // Only the first dlinna/2 samples of obr1 are written, spaced 2E-05 s apart.
                for (int n = 0; n < Form1.Global1.dlinna / 2; n++)
                {
                    Form1.Global1.obr1[n] = 2048 + 900 * Math.Sin(2 * Math.PI * hz * n * 2E-05) + noise.Next(-100, 100);
                }
                form.Call("math");
                // The search covers bins 41 to 409 only, leaving the lowest bins out.
                int peak = 41;
                for (int i = 41; i < 410; i++)
                {
                    if (Form1.Global1.fin[i] > Form1.Global1.fin[peak]) peak = i;
                }
                // 5000 Hz sampled every 2E-05 s is 0.1 cycles a sample, so the tone must peak at
                // bin round(0.1 × dlinna / 16).
                Assert.Equal((int)Math.Round(hz * 2E-05 * Form1.Global1.dlinna / 16), peak);
            }
        }

        [Fact]
        public void OtmetChecksTheNewestRecords()
        {
            using (Form1 form = Form1Access.Create())
            {
                ListView list = form.Get<ListView>("listView1");
                // The form's listView1_ItemChecked handler is detached so adding and checking
                // these rows does not run it, and only otmet's own checking is tested.
                list.ItemChecked -= (ItemCheckedEventHandler)Delegate.CreateDelegate(typeof(ItemCheckedEventHandler), form, "listView1_ItemChecked");
                for (int i = 0; i < 5; i++)
                {
                    // Five rows dated 01.03.2014 to 05.03.2014 in order; the first is checked
                    // beforehand.
                    list.Items.Add(new ListViewItem(new[] { "0" + (i + 1) + ".03.2014", "+", "-5" }));
                }
                list.Items[0].Checked = true;
                NumericUpDown n = form.Get<NumericUpDown>("numericUpDown9");
                n.Maximum = 5;
                n.Value = 2;
                form.Call("otmet");
                // With numericUpDown9 at 2, otmet leaves just the last two rows checked and
                // unchecks the first.
                Assert.Equal(new[] { false, false, false, true, true }, new[] { list.Items[0].Checked, list.Items[1].Checked, list.Items[2].Checked, list.Items[3].Checked, list.Items[4].Checked });
            }
        }

        [Fact]
        public void RisovalkaWritesTheSpectrumAsJpeg()
        {
            string dir = Path.Combine(Path.GetTempPath(), "risovalka" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string record = Path.Combine(dir, "x_id3_oc2_temp-5_dat05_03_2014.lgt");
            using (BinaryWriter w = new BinaryWriter(File.Create(record)))
            {
                // 15360 doubles of 1.0 with 10.0 at sample 200, making a 122880-byte spectrum.
                for (int i = 0; i < 15360; i++) w.Write(i == 200 ? 10.0 : 1.0);
            }
            using (Form1 form = Form1Access.Create())
            {
                // Invoking through an args array lets the second argument be read back afterwards,
                // since reflection copies ref and out values into it.
                object[] args = { record, dir + "\\3.jpg" };
                form.Call("risovalka", args);
                string jpg = (string)args[1];
                Assert.Equal(Path.Combine(dir, "3.jpg"), jpg);
                using (FileStream fs = File.OpenRead(jpg))
                using (Image image = Image.FromStream(fs))
                {
                    Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
                    // The saved picture is a JPEG of 585 × 195 pixels at the path that was passed.
                    Assert.Equal(new Size(585, 195), image.Size);
                }
            }
            // Deleted after the form and the image stream are closed, since open handles would
            // block it.
            Directory.Delete(dir, true);
        }
    }
}
