using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace Isolator_2._0
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.ListView listView5;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RichTextBox richTextBox1;

        private void zapis()
        {

            int y = 0;
            for (int i = 0; i < Global1.dlinna; i += 2)
            {
                Global1.k1[y] = BitConverter.ToInt16(Global1.per, i);
                y++;

            }


            if (checkBox5.Checked == false)
            {

                for (int n = 0; n < Global1.dlinna / 2; n++)
                {
                    Global1.obr1[n] = Global1.k1[n];
                }

                math();

                GraphPane paneSince54 = Global1.zedGraph3.GraphPane;
                paneSince54.CurveList.Clear();

                PointPairList list72 = new PointPairList();
                double start56, end58;
                if (Global1.dlinna == 65536)
                {

                    start56 = 83;
                    end58 = 820;
                }
                else
                {
                    start56 = 41;
                    end58 = 410;
                }
                for (double d = start56; d < end58; d += 1)
                {
                    int i = (int)d;
                    list72.Add(1 / (2E-05 * (Global1.dlinna / 16)) * d, Global1.fin[i]);
                }


                double max60 = double.MinValue;
                double nomax57 = 0;
                for (double d = start56; d < end58; d += 1)
                {
                    int i = (int)d;
                    if (Global1.fin[i] > max60) { max60 = Global1.fin[i]; nomax57 = i; }
                }

                nomax57 = nomax57 * 1 / (2E-05 * (Global1.dlinna / 16));

                if (nomax57 > 3000 && nomax57 < 8000)
                { paneSince54.Chart.Fill = new Fill(Color.White, Color.LightGreen, 90); }
                else
                { paneSince54.Chart.Fill = new Fill(Color.White, Color.LightPink, 90); }


                LineItem viewteSince57 = paneSince54.AddCurve("Sinc1", list72, Color.Blue, SymbolType.None);

                Global1.zedGraph3.ZoomOutAll(paneSince54);

                paneSince54.XAxis.Scale.Min = 1000;
                paneSince54.XAxis.Scale.Max = 10000;

                paneSince54.YAxis.Scale.MaxAuto = true;

                paneSince54.YAxis.Scale.IsVisible = true;
                paneSince54.YAxis.Type = AxisType.Linear;

                paneSince54.Title.IsVisible = false;
                paneSince54.YAxis.Title.Text = names.ms93;
                paneSince54.XAxis.Title.Text = names.ms23;

                paneSince54.YAxis.Title.IsVisible = true;
                paneSince54.XAxis.Title.IsVisible = true;

                paneSince54.Legend.IsVisible = false;
                paneSince54.IsFontsScaled = false;
                paneSince54.XAxis.Scale.Mag = 0;

                paneSince54.YAxis.MajorGrid.Color = Color.Green;
                paneSince54.XAxis.MajorGrid.Color = Color.Green;

                paneSince54.XAxis.Scale.MinorStepAuto = true;
                paneSince54.XAxis.Scale.MajorStep = 500;

                paneSince54.XAxis.MinorTic.Size = 0;
                paneSince54.YAxis.MinorTic.Size = 0;

                paneSince54.XAxis.MajorTic.Size = 2;
                paneSince54.YAxis.MajorTic.Size = 2;

                paneSince54.XAxis.MajorGrid.IsVisible = true;
                paneSince54.YAxis.MajorGrid.IsVisible = true;

                paneSince54.YAxis.Scale.MaxGrace = 0.00000001;

                paneSince54.YAxis.Scale.FontSpec.Size = 10;
                paneSince54.XAxis.Scale.FontSpec.Size = 10;
                paneSince54.XAxis.Title.FontSpec.Size = 10;
                paneSince54.YAxis.Title.FontSpec.Size = 10;

                paneSince54.YAxis.MajorGrid.IsZeroLine = false;

                Global1.zedGraph3.AxisChange();
                Global1.zedGraph3.Invalidate();

            }
            else
            {

                GraphPane paneSince53 = Global1.zedGraph3.GraphPane;

                paneSince53.CurveList.Clear();

                PointPairList list71 = new PointPairList();
                LineItem itemTime2;

                for (int i = 0; i < Global1.dlinna / 2; i++)
                {
                    double d = (double)i;
                    list71.Add(d / 50.0, Global1.k1[i]);

                }

                itemTime2 = paneSince53.AddCurve("Sinc1", list71, Color.Blue, SymbolType.None);

                paneSince53.XAxis.Scale.Min = 0;
                paneSince53.XAxis.Scale.Max = 327;

                paneSince53.YAxis.Scale.Max = 4200;
                paneSince53.YAxis.Scale.Min = 0;
                paneSince53.YAxis.Type = AxisType.Linear;

                paneSince53.Title.IsVisible = false;
                paneSince53.YAxis.Title.IsVisible = false;
                paneSince53.YAxis.Scale.IsVisible = false;
                paneSince53.XAxis.Title.IsVisible = true;
                paneSince53.XAxis.Title.Text = names.ms92;
                paneSince53.Legend.IsVisible = false;
                paneSince53.Chart.Fill.Type = FillType.None;
                paneSince53.Chart.Fill.Color = Color.White;
                paneSince53.YAxis.Type = AxisType.Linear;
                paneSince53.IsFontsScaled = false;
                paneSince53.XAxis.Scale.Mag = 0;
                paneSince53.XAxis.MajorGrid.IsVisible = true;
                paneSince53.YAxis.MajorGrid.IsVisible = true;
                paneSince53.XAxis.Scale.MinorStepAuto = true;
                paneSince53.XAxis.Scale.MajorStepAuto = true;
                paneSince53.Legend.FontSpec.Size = 11;
                paneSince53.XAxis.MajorTic.Size = 2;
                paneSince53.YAxis.MajorTic.Size = 2;
                paneSince53.XAxis.MinorTic.Size = 0;
                paneSince53.YAxis.MinorTic.Size = 0;
                paneSince53.YAxis.Scale.FontSpec.Size = 10;
                paneSince53.XAxis.Scale.FontSpec.Size = 10;
                paneSince53.XAxis.Title.FontSpec.Size = 10;
                paneSince53.YAxis.Title.FontSpec.Size = 10;

                Global1.zedGraph3.AxisChange();
                Global1.zedGraph3.Invalidate();


            }
            System.Threading.Thread.Sleep(20);



        }

        private void zedGraph_MouseMove3(object sender,
                      System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.PointF masha = new System.Drawing.PointF(e.X, e.Y);
            GraphPane pane12 = Global1.zedGraph3.MasterPane.FindChartRect(masha);

            if (pane12 != null)
            {
                // получим координаты данных
                double x16, y15;
                pane12.ReverseTransform(masha, out x16, out y15);

                x16 = Math.Round(x16);

                if (checkBox5.Checked == false)
                {
                    y15 = Math.Round(y15, 3);
                    string mess18 = string.Format("X: {0};  Y: {1}", x16, y15);
                    label27.Text = mess18;
                }
                else
                {
                    string mess18 = string.Format("X: {0}", x16);
                    label27.Text = mess18;
                }




            }
            else
            {

                label27.Text = string.Empty;

            }



        }

        private void zedGraph_ContextMenuBuilder3(ZedGraph.
        ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt,
                                             ZedGraphControl.ContextMenuObjectState objState)
        {

            menuStrip.Items[0].Text = names.ms61;
            menuStrip.Items[1].Text = names.ms62;
            menuStrip.Items[2].Text = names.ms63;
            menuStrip.Items[3].Text = names.ms64;
            menuStrip.Items[5].Text = names.ms65;
            menuStrip.Items[6].Text = names.ms66;

            menuStrip.Items.RemoveAt(4);
            menuStrip.Items.RemoveAt(6);

        }

        private void listView5_Click(object sender, EventArgs e)
        {

            if (listView5.SelectedIndices.Count > 0)
            {

                prinyat3(Convert.ToUInt16(listView5.SelectedIndices[0]));

            }
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox8.Checked == true)
            {
                if (listView5.Items.Count > 0)
                {
                    foreach (ListViewItem elm27 in listView5.Items)
                    {
                        elm27.Checked = true;

                    }
                }
            }
            else
            {
                if (listView5.Items.Count > 0)
                {
                    foreach (ListViewItem elm27 in listView5.Items)
                    {
                        elm27.Checked = false;
                    }
                }
            }
        }

        private void button22_Click(object sender, EventArgs e)
        {

            try
            {

                Global1.kolotm[0] = 0;
                Global1.kolotm[1] = 0;
                using (FolderBrowserDialog dlg4 = new FolderBrowserDialog())
                {
                dlg4.ShowNewFolderButton = true;
                if (Properties.Settings.Default.download_puth != "x")
                {
                    Global1.puttoscach = Properties.Settings.Default.download_puth;
                    if (Directory.Exists(Global1.puttoscach))
                    { dlg4.SelectedPath = Global1.puttoscach; }
                }
                else
                    dlg4.RootFolder = Environment.SpecialFolder.MyComputer;
                if (dlg4.ShowDialog() == DialogResult.OK)
                {
                    Global1.puttoscach = dlg4.SelectedPath;
                    Properties.Settings.Default.download_puth = Global1.puttoscach;
                    Properties.Settings.Default.Save();
                    label7.Text = Global1.puttoscach;

                    bool zikl = true;
                    char ch1 = 's';
                    byte[] send4 = new byte[1];
                    send4[0] = (byte)(115);
                    int p = 0;
                    byte[] k = new byte[2];

                    Global1.port.DiscardInBuffer();
                    Global1.port.DiscardOutBuffer();
                    Global1.port.Write(send4, 0, 1);
                    while (zikl)
                    {

                        if (ch1 == Global1.port.ReadChar())
                        {
                            k[0] = (byte)(Global1.port.ReadByte());
                            k[1] = (byte)(Global1.port.ReadByte());
                            zikl = false;
                        }

                    }

                    p = BitConverter.ToUInt16(k, 0);



                    for (int i2 = 0; i2 < listView5.Items.Count; i2++)
                    {
                        if (listView5.Items[i2].Checked == true)
                        { Global1.kolotm[0]++; }

                    }

                    progressBar1.Maximum = Global1.kolotm[0];

                    progressBar1.Value = 0;



                    for (int i = 0; i < listView5.Items.Count; i++)
                    {

                        if (listView5.Items[i].Checked == true)
                        {
                            save_wav(i);
                        }

                    }


                    progressBar1.Value = 0;

                    if (p > 5000 && p <= 50000)
                    { MessageBox.Show(names.ms97, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning); }

                    if (p > 50000)
                    { MessageBox.Show(names.ms98, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning); }



                }
                }

            }
            catch (TimeoutException ms39)
            {
            Global1.podkl = false;

            groupBox36.Enabled = false;
            groupBox33.Enabled = false;
                        groupBox34.Enabled = false;
            groupBox38.Enabled = false;

            button23.Enabled = false;
            button21.Enabled = false;
            button22.Enabled = false;
            checkBox5.Enabled = false;
            checkBox8.Enabled = false;

            progressBar1.Value = 0;
            label22.Text = "0/0";
                        listView5.Items.Clear();
            GraphPane pane31 = Global1.zedGraph3.GraphPane;
            pane31.CurveList.Clear();
            pane31.Chart.Fill.Type = FillType.None;
            pane31.Chart.Fill.Color = Color.White;
            pane31.YAxis.Title.IsVisible = false;
            pane31.YAxis.Scale.IsVisible = false;
            Global1.zedGraph3.AxisChange();
            Global1.zedGraph3.Invalidate();

            pictureBox2.Image = Properties.Resources._4;
            try
            {
                Global1.port.Dispose();
                }
            catch (IOException ms40)
            {
                }
        }

        }



        private void save_wav(int i)
        {

            string obr = string.Format("{0}\\{1}.wav", Global1.puttoscach, i.ToString("D8"));
            //пишем данные
            using (BinaryWriter _BinaryWriter = new BinaryWriter(File.OpenWrite(obr)))
            {

                prinyat2(Convert.ToUInt16(i));
                Application.DoEvents();

                var header = new byte[44];
                header[0] = (byte)153;
                header[1] = Global1.dates[0, i];
                header[2] = Global1.dates[1, i];
                header[3] = Global1.dates[2, i];
                header[4] = Global1.dates[3, i];
                header[5] = Global1.dates[4, i];
                header[6] = Global1.dates[5, i];

                foreach (byte b in header)
                    _BinaryWriter.Write(b);



                // заполнение массива данными
                foreach (byte b in Global1.per)
                    _BinaryWriter.Write(b);


                _BinaryWriter.Close();
            }

            l22_plus();
        }

        private void prinyat2(ushort p)
        {
            const byte bufferStartFlag = 121;
            int iSegment = 0;
            bool v;
            char ch1 = 'y';
            var sendData = new byte[3];

            sendData[0] = bufferStartFlag;
            var k3 = p;
            sendData[1] = (byte)((k3 & 0xFF00) >> 8);
            sendData[2] = (byte)(k3 & 0xFF);

            Global1.port.Write(sendData, 0, sendData.Length);

            v = true; Global1.port.DiscardInBuffer(); Global1.port.DiscardOutBuffer();
            while (v)
            {



                if (ch1 == Global1.port.ReadChar())
                {
                    Global1.port.Read(Global1.per, iSegment * 1024, 1024);
                    iSegment++;



                    if (iSegment > (Global1.dlinna / 1024 - 1))
                    {



                        while (v)
                        {
                            if (ch1 == Global1.port.ReadChar())
                            {
                                Global1.port.Read(Global1.inf, 0, 26);
                                v = false;
                            }
                        }
                    }

                    // затем считывание самой информации о конкретной записи: дата и время. 
                }



            }



        }

        private void l22_plus() { Global1.kolotm[1]++; label22.Text = Global1.kolotm[1].ToString() + "/" + Global1.kolotm[0].ToString(); progressBar1.Value++; }

        private void button21_Click(object sender, EventArgs e)
        {

            var sendData = new byte[7];
            var r = DateTime.Now;
            sendData[0] = 111;
            sendData[1] = (byte)r.Hour;
            sendData[2] = (byte)r.Minute;
            sendData[3] = (byte)r.Second;
            sendData[4] = (byte)r.Day;
            sendData[5] = (byte)r.Month;
            sendData[6] = (byte)(r.Year - 2000);

            Global1.port.Write(sendData, 0, sendData.Length);

        }

        private void button23_Click(object sender, EventArgs e)
        {


            DialogResult result3 = MessageBox.Show(names.ms91, names.ms1, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result3 == DialogResult.Yes)
            {
                var sendData = new byte[1];
                sendData[0] = 100;

                Global1.port.Write(sendData, 0, sendData.Length);
                listView5.Items.Clear();

            }

        }

        private void button34_Click(object sender, EventArgs e)
        {


            var sendData = new byte[3];

            sendData[0] = 99;

            if (Global1.scan == false)
            {
                sendData[1] = 17;
            }
            else { sendData[1] = 16; }

            Global1.port.Write(sendData, 0, sendData.Length - 1);


        }

        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {

            var sendData = new byte[3];

            sendData[0] = 122;

            sendData[1] = (byte)numericUpDown11.Value;

            Global1.port.Write(sendData, 0, sendData.Length - 1);

        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {

            var sendData = new byte[3];

            sendData[0] = 99;

            if (Global1.scan == false)
            {
                sendData[1] = 17;
            }
            if (Global1.scan == true)
            { sendData[1] = 16; }

            Global1.port.Write(sendData, 0, sendData.Length - 1);


        }

        private void label6_Click(object sender, EventArgs e)
        {


            string putin1 = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "/User_Manual_LogoBase.mht";
            if (File.Exists(putin1)) 
            {
                   System.Diagnostics.Process.Start(putin1);
            }


        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;



            if (ch == '.' || ch == 0x5c || ch == '/' || ch == ',' || ch == '\'' || ch == '"' || ch == '>' || ch == '<' || ch == '?' || ch == '!' || ch == '@' || ch == '#' || ch == '$' || ch == '%'
                || ch == '^' || ch == ':' || ch == ';' || ch == '*' || ch == '(' || ch == ')' || ch == '+' || ch == '=' || ch == '|')
            {
                e.Handled = true;
            }
        }


        private void block_interf(bool enabl)
        {
            if (enabl == false)
            {
                groupBox2.Enabled = false;
                groupBox23.Enabled = false;
                groupBox3.Enabled = false;
                groupBox10.Enabled = false;
                groupBox11.Enabled = false;
                groupBox12.Enabled = false;
                groupBox15.Enabled = false;
                groupBox22.Enabled = false;
                groupBox7.Enabled = false;
                groupBox21.Enabled = false;
                groupBox20.Enabled = false;
                groupBox18.Enabled = false;
                groupBox19.Enabled = false;
                groupBox24.Enabled = false;
                dataGridView2.Enabled = false;
                panel3.Enabled = false;
                groupBox25.Enabled = false;
                groupBox26.Enabled = false;
                groupBox8.Enabled = false;
                groupBox27.Enabled = false;

                groupBox29.Enabled = false;
                groupBox30.Enabled = false;
                groupBox9.Enabled = false;



                button13.Enabled = false;
                button16.Enabled = false;
                button17.Enabled = false;
                button18.Enabled = false;



            }
            else
            {
                groupBox2.Enabled = true;
                groupBox23.Enabled = true;
                groupBox3.Enabled = true;
                groupBox10.Enabled = true;
                groupBox11.Enabled = true;
                groupBox12.Enabled = true;
                groupBox15.Enabled = true;
                groupBox22.Enabled = true;
                groupBox7.Enabled = true;
                groupBox21.Enabled = true;
                groupBox20.Enabled = true;
                groupBox18.Enabled = true;
                groupBox19.Enabled = true;
                groupBox24.Enabled = true;
                dataGridView2.Enabled = true;
                panel3.Enabled = true;
                groupBox25.Enabled = true;
                groupBox26.Enabled = true;
                groupBox8.Enabled = true;
                groupBox27.Enabled = true;


                groupBox29.Enabled = true;
                groupBox30.Enabled = true;
                groupBox9.Enabled = true;


                button13.Enabled = true;





            }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                if (listView5.SelectedIndices.Count > 0)
                {

                    prinyat3(Convert.ToUInt16(listView5.SelectedIndices[0]));

                }
            }
            catch (TimeoutException ms40) 
            {
                Global1.podkl = false;
                groupBox36.Enabled = false;
                groupBox33.Enabled = false;
                groupBox34.Enabled = false;
                groupBox38.Enabled = false;
                button23.Enabled = false;
                button21.Enabled = false;
                button22.Enabled = false;
                checkBox5.Enabled = false;
                checkBox8.Enabled = false;
                                
                                

                progressBar1.Value = 0;
                label22.Text = names.label22_f1;
                listView5.Items.Clear();

                GraphPane pane41 = Global1.zedGraph3.GraphPane;
                pane41.CurveList.Clear();
                pane41.Chart.Fill.Type = FillType.None;
                pane41.Chart.Fill.Color = Color.White;
                pane41.YAxis.Title.IsVisible = false;
                pane41.YAxis.Scale.IsVisible = false;
                Global1.zedGraph3.AxisChange();
                Global1.zedGraph3.Invalidate();
                pictureBox2.Image = Properties.Resources._4;

                try
                {
                    Global1.port.Dispose();
                }
                catch (IOException ms41)
                {
                }

            }


        }

        private void button36_Click(object sender, EventArgs e)
        {

            if (listView1.CheckedItems.Count > 0)
            {
                int userid1 = listView1.CheckedItems[listView1.CheckedItems.Count - 1].Index;

                Global1.data = listView1.Items[userid1].SubItems[0].Text.Replace(".", "_");

                byte[] date_loc = new byte[122880];

                if (Global1.sclad == false)
                {
                    if (radioButton4.Checked)
                    {
                        string[] filePaths = Directory.GetFiles(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data);

                        foreach (string filePath2 in filePaths)
                        {
                            string name18 = filePath2.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data + "\\", "");
                            if (name18.LastIndexOf("id") != -1)
                            {
                                name18 = name18.Substring(name18.LastIndexOf("id"));

                                name18 = name18.Remove(name18.IndexOf("_"));
                                if (("id" + Global1.id_izol) == name18)
                                {
                                    Global1.naz_izol = filePath2;
                                }
                            }

                        }

                    }


                    if (radioButton3.Checked)
                    {
                        string[] filePaths = Directory.GetFiles(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data);

                        foreach (string filePath3 in filePaths)
                        {
                            string name19 = filePath3.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data + "\\", "");

                            if (name19.LastIndexOf("shl") != -1)
                            {
                                name19 = name19.Substring(name19.LastIndexOf("shl"));
                                name19 = name19.Remove(name19.IndexOf("_"));
                                if (("shl" + Global1.id_izol) == name19) { Global1.naz_izol = filePath3; }
                            }


                        }
                    }
                }
                else
                {
                    string[] filePaths = Directory.GetFiles(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data);

                    foreach (string filePath4 in filePaths)
                    {
                        string name19 = filePath4.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data + "\\", "");

                        if (name19.LastIndexOf("scl") != -1)
                        {
                            name19 = name19.Substring(name19.LastIndexOf("scl"));
                            name19 = name19.Remove(name19.IndexOf("_"));
                            if (("scl" + Global1.id_izol) == name19) { Global1.naz_izol = filePath4; }
                        }


                    }
                }
                date_loc = new byte[122880];


                using (FileStream fstream = new FileStream(Global1.naz_izol, FileMode.Open, FileAccess.Read))
                {

                    fstream.Read(date_loc, 0, 122880);
                    fstream.Close();
                }
                File.Delete(Global1.naz_izol);

                using (FileStream fs = new FileStream(Global1.naz_izol, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    // преобразуем строку в байты
                    byte[] array = new byte[date_loc.Length + System.Text.Encoding.UTF8.GetBytes(richTextBox1.Text).Length];
                    for (int i = 0; i < date_loc.Length; i++)
                    {
                        array[i] = date_loc[i];
                    }
                    int k = 0;
                    for (int i = date_loc.Length; i < date_loc.Length + System.Text.Encoding.UTF8.GetBytes(richTextBox1.Text).Length; i++)
                    {
                        array[i] = System.Text.Encoding.UTF8.GetBytes(richTextBox1.Text)[k];
                        k++;
                    }
                    // запись массива байтов в файл
                    fs.Write(array, 0, date_loc.Length + System.Text.Encoding.UTF8.GetBytes(richTextBox1.Text).Length);
                    fs.Close();
                }


            }

        }


    }

}
