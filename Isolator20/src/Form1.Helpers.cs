using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Checks the newest numericUpDown9.Value records of listView1 and unchecks the rest.
        /// list() fills the list oldest first, so the newest records are at its end.
        /// </summary>
        private void otmet()
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].Checked = i >= listView1.Items.Count - numericUpDown9.Value;
            }
        }

        /// <summary>
        /// The spectrum of Global1.obr1 into Global1.fin: the mean magnitude of the FFTs of the
        /// consecutive segments of dlinna/16 samples. Bin i stands for i / (2E-05 * dlinna / 16) Hz.
        /// </summary>
        private void math()
        {
            int dlseg = Global1.dlinna / 16;
            int kolseg = Global1.dlinna / 2 / dlseg;
            double[] seg = new double[dlseg];
            Array.Clear(Global1.fin, 0, Global1.fin.Length);
            for (int s = 0; s < kolseg; s++)
            {
                Array.Copy(Global1.obr1, s * dlseg, seg, 0, dlseg);
                alglib.fftr1d(seg, out Global1.sub);
                for (int i = 0; i < dlseg / 2; i++)
                {
                    Global1.fin[i] += Math.Sqrt(Global1.sub[i].x * Global1.sub[i].x + Global1.sub[i].y * Global1.sub[i].y) / kolseg;
                }
            }
        }

        /// <summary>
        /// Receives record p from the logger as prinyat2 does and draws it with zapis().
        /// </summary>
        private void prinyat3(ushort p)
        {
            prinyat2(p);
            zapis();
        }

        /// <summary>
        /// Draws the spectrum of a record file (the 15360 doubles that risovanie reads, bins
        /// 40..399 at 25 Hz) on Global1.zedGraph2 and saves it as a 585x195 JPEG at jpg. jpg is
        /// left with the separators of this machine, so the report's img tag opens it.
        /// </summary>
        private void risovalka(ref string record, ref string jpg)
        {
            using (BinaryReader br = new BinaryReader(File.OpenRead(record)))
            {
                for (int i = 0; i < 15360; i++)
                {
                    Global1.fin2[i] = br.ReadDouble();
                }
            }
            PointPairList list = new PointPairList();
            for (int i = 40; i < 400; ++i)
            {
                list.Add(i * 25, Global1.fin2[i]);
            }
            GraphPane pane = Global1.zedGraph2.GraphPane;
            pane.CurveList.Clear();
            pane.AddCurve("", list, Color.Blue, SymbolType.None);
            pane.Title.IsVisible = false;
            pane.Legend.IsVisible = false;
            pane.XAxis.Title.Text = names.ms23;
            pane.YAxis.Title.Text = names.ms93;
            pane.XAxis.Scale.Min = 1000;
            pane.XAxis.Scale.Max = 10000;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            Global1.zedGraph2.Size = new Size(585, 195);
            Global1.zedGraph2.AxisChange();
            jpg = jpg.Replace('\\', Path.DirectorySeparatorChar);
            using (Bitmap bmp = pane.GetImage(585, 195, 96))
            using (FileStream fs = new FileStream(jpg, FileMode.Create))
            {
                bmp.Save(fs, ImageFormat.Jpeg);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            block_interf(false);
            Global1.gorod = comboBox1.SelectedItem.ToString();
            comboBox3.Items.Clear();
            comboBox5.Items.Clear();
            foreach (string podst in Directory.GetDirectories(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod))
            {
                comboBox3.Items.Add(podst.Substring(podst.LastIndexOf(@"\") + 1));
            }
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            block_interf(false);
            Global1.podst = comboBox3.SelectedItem.ToString();
            comboBox5.Items.Clear();
            foreach (string oru in Directory.GetDirectories(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst))
            {
                comboBox5.Items.Add(oru.Substring(oru.LastIndexOf(@"\") + 1));
            }
        }

        /// <summary>
        /// Picking the ORU opens the base: listView2 gets one row per connection of every cell
        /// (name, latest date, cell), comboBox4 the cells, and the report's lists checkedListBox1
        /// (the connections, with their folders in Global1.razedin) and checkedListBox2 (their
        /// dates). The ORU named ms86 is the storage.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            Global1.oru = comboBox5.SelectedItem.ToString();
            Global1.sclad = Global1.oru == names.ms86;
            string put = string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru);
            listView2.Items.Clear();
            comboBox4.Items.Clear();
            listBox4.Items.Clear();
            listView1.Items.Clear();
            richTextBox1.Clear();
            listBox3.Items.Clear();
            dataGridView1.Rows.Clear();
            checkedListBox1.Items.Clear();
            checkedListBox2.Items.Clear();
            List<string> razedin = new List<string>();
            foreach (string yach in Directory.GetDirectories(put))
            {
                comboBox4.Items.Add(yach.Replace(put + @"\", ""));
                foreach (string raz in Directory.GetDirectories(yach))
                {
                    checkedListBox1.Items.Add(raz.Replace(yach + @"\", ""));
                    razedin.Add(raz);
                    DateTime posl = DateTime.MinValue;
                    foreach (string data in Directory.GetDirectories(raz))
                    {
                        string papka = data.Replace(raz + @"\", "");
                        if (!checkedListBox2.Items.Contains(papka.Replace("_", ".")))
                        {
                            checkedListBox2.Items.Add(papka.Replace("_", "."));
                        }
                        DateTime d;
                        if (Directory.GetFiles(data).Length != 0 && DateTime.TryParseExact(papka, "dd_MM_yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) && d > posl)
                        {
                            posl = d;
                        }
                    }
                    listView2.Items.Add(new ListViewItem(new string[] { raz.Replace(yach + @"\", ""), posl == DateTime.MinValue ? "" : posl.ToString("dd.MM.yyyy"), yach.Replace(put + @"\", "") }));
                }
            }
            Global1.razedin = razedin.ToArray();
            block_interf(true);
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            string put = string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, comboBox4.SelectedItem);
            listBox4.Items.Clear();
            listView1.Items.Clear();
            richTextBox1.Clear();
            foreach (string raz in Directory.GetDirectories(put))
            {
                listBox4.Items.Add(raz.Replace(put + @"\", ""));
            }
        }

        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            richTextBox1.Clear();
            funkc2();
        }

        /// <summary>
        /// Hands a file to the program the desktop opens it with. Mono's shell execute does not
        /// reach xdg-open for a document, so off Windows the file goes to xdg-open itself.
        /// </summary>
        private static void otkryt(string put)
        {
            if (Path.DirectorySeparatorChar == '\\')
            {
                System.Diagnostics.Process.Start(put);
            }
            else
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + put.Replace('\\', '/') + "\"");
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex > -1)
            {
                textBox10.Text = listBox1.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Connects to the logger on the port named in textBox10 and asks it for its records
        /// ('l': the count, little-endian, then six bytes a record: hour, minute, second, day,
        /// month, year-2000). listView5 gets a row per record and Global1.dates their six bytes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (Global1.port != null)
                {
                    Global1.port.Dispose();
                }
                Global1.port = new SerialPort(textBox10.Text, 115200);
                Global1.port.ReadTimeout = 3000;
                Global1.port.WriteTimeout = 3000;
                Global1.port.Open();
                Global1.port.DiscardInBuffer();
                Global1.port.Write(new byte[] { 108 }, 0, 1);
                while (Global1.port.ReadChar() != 'l')
                {
                }
                byte[] kol = new byte[2];
                for (int n = 0; n < 2; ) n += Global1.port.Read(kol, n, 2 - n);
                byte[] spisok = new byte[BitConverter.ToUInt16(kol, 0) * 6];
                for (int n = 0; n < spisok.Length; ) n += Global1.port.Read(spisok, n, spisok.Length - n);

                Global1.dates = new byte[6, spisok.Length / 6];
                listView5.Items.Clear();
                for (int i = 0; i < spisok.Length / 6; i++)
                {
                    for (int k = 0; k < 6; k++)
                    {
                        Global1.dates[k, i] = spisok[i * 6 + k];
                    }
                    listView5.Items.Add(new ListViewItem(new string[]
                    {
                        string.Format("{0:D2}.{1:D2}.{2}", spisok[i * 6 + 3], spisok[i * 6 + 4], 2000 + spisok[i * 6 + 5]),
                        string.Format("{0:D2}:{1:D2}:{2:D2}", spisok[i * 6], spisok[i * 6 + 1], spisok[i * 6 + 2]),
                        (i + 1).ToString()
                    }));
                }
                Global1.podkl = true;
                groupBox33.Enabled = true;
                groupBox34.Enabled = true;
                groupBox36.Enabled = true;
                groupBox38.Enabled = true;
                button21.Enabled = true;
                button22.Enabled = true;
                button23.Enabled = true;
                checkBox5.Enabled = true;
                checkBox8.Enabled = true;
            }
            catch (TimeoutException)
            {
                MessageBox.Show(names.ms39, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException)
            {
                MessageBox.Show(names.ms39, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
