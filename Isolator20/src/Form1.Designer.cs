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
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button button36;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.CheckedListBox checkedListBox3;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private ZedGraph.ZedGraphControl zedGraphControl3;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.listView2 = new System.Windows.Forms.ListView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button36 = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.listView5 = new System.Windows.Forms.ListView();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.button22 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.button21 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.button23 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.zedGraphControl3 = new ZedGraph.ZedGraphControl();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1264, 960);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.textBox5);
            this.tabPage1.Controls.Add(this.textBox4);
            this.tabPage1.Controls.Add(this.textBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1256, 934);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listView2);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.listBox2);
            this.tabPage2.Controls.Add(this.groupBox17);
            this.tabPage2.Controls.Add(this.groupBox16);
            this.tabPage2.Controls.Add(this.groupBox14);
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1256, 934);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox30);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox29);
            this.tabPage3.Controls.Add(this.groupBox27);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.groupBox26);
            this.tabPage3.Controls.Add(this.groupBox25);
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1256, 934);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.checkBox4);
            this.tabPage4.Controls.Add(this.checkBox6);
            this.tabPage4.Controls.Add(this.checkBox7);
            this.tabPage4.Controls.Add(this.button13);
            this.tabPage4.Controls.Add(this.button14);
            this.tabPage4.Controls.Add(this.button15);
            this.tabPage4.Controls.Add(this.button16);
            this.tabPage4.Controls.Add(this.button17);
            this.tabPage4.Controls.Add(this.button18);
            this.tabPage4.Controls.Add(this.button24);
            this.tabPage4.Controls.Add(this.webBrowser1);
            this.tabPage4.Controls.Add(this.zedGraphControl2);
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1256, 934);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Controls.Add(this.groupBox32);
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1256, 934);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox35);
            this.tabPage6.Controls.Add(this.listView5);
            this.tabPage6.Controls.Add(this.groupBox33);
            this.tabPage6.Controls.Add(this.groupBox34);
            this.tabPage6.Controls.Add(this.groupBox36);
            this.tabPage6.Controls.Add(this.groupBox38);
            this.tabPage6.Controls.Add(this.button23);
            this.tabPage6.Controls.Add(this.checkBox5);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Controls.Add(this.pictureBox2);
            this.tabPage6.Controls.Add(this.label7);
            this.tabPage6.Controls.Add(this.zedGraphControl3);
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1256, 934);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.comboBox5);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 160);
            this.groupBox1.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(12, 24);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(396, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Location = new System.Drawing.Point(12, 54);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(396, 21);
            this.comboBox3.TabIndex = 1;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Location = new System.Drawing.Point(12, 84);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(396, 21);
            this.comboBox5.TabIndex = 2;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 118);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 28);
            this.button1.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(144, 122);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 20);
            this.textBox1.TabIndex = 4;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(282, 122);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(126, 20);
            this.textBox2.TabIndex = 5;
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label6
            // 
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Text = "User_Manual_LogoBase.mht";
            this.label6.Location = new System.Drawing.Point(8, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(420, 20);
            this.label6.TabIndex = 1;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericUpDown2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(8, 204);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 40);
            this.panel2.TabIndex = 2;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(8, 10);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(120, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(290, 20);
            this.label2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(8, 252);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 40);
            this.panel1.TabIndex = 3;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(8, 10);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(120, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 20);
            this.label1.TabIndex = 1;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(8, 300);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(200, 20);
            this.textBox5.TabIndex = 4;
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(8, 328);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(200, 20);
            this.textBox4.TabIndex = 5;
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(8, 356);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(200, 20);
            this.textBox3.TabIndex = 6;
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(440, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 160);
            this.groupBox2.TabIndex = 7;
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(8, 54);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(284, 82);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(752, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(496, 230);
            this.groupBox3.TabIndex = 8;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.numericUpDown8);
            this.groupBox5.Controls.Add(this.numericUpDown7);
            this.groupBox5.Controls.Add(this.numericUpDown6);
            this.groupBox5.Location = new System.Drawing.Point(12, 24);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(230, 120);
            this.groupBox5.TabIndex = 0;
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(12, 24);
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown8.TabIndex = 0;
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(12, 54);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown7.TabIndex = 1;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(12, 84);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown6.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDown5);
            this.groupBox4.Controls.Add(this.numericUpDown4);
            this.groupBox4.Controls.Add(this.numericUpDown3);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Location = new System.Drawing.Point(254, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(230, 190);
            this.groupBox4.TabIndex = 1;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(12, 24);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown5.TabIndex = 0;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(12, 54);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown4.TabIndex = 1;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(12, 84);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown3.TabIndex = 2;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(12, 114);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(200, 20);
            this.checkBox1.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 146);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 28);
            this.button3.TabIndex = 4;
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6});
            this.listView2.FullRowSelect = true;
            this.listView2.HideSelection = false;
            this.listView2.MultiSelect = false;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.Location = new System.Drawing.Point(8, 8);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(420, 400);
            this.listView2.TabIndex = 0;
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton5);
            this.groupBox6.Controls.Add(this.radioButton6);
            this.groupBox6.Location = new System.Drawing.Point(8, 416);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(420, 56);
            this.groupBox6.TabIndex = 1;
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(12, 22);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(190, 24);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(212, 22);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(190, 24);
            this.radioButton6.TabIndex = 1;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // listBox2
            // 
            this.listBox2.Location = new System.Drawing.Point(8, 480);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(420, 440);
            this.listBox2.TabIndex = 2;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.radioButton1);
            this.groupBox17.Controls.Add(this.radioButton2);
            this.groupBox17.Location = new System.Drawing.Point(436, 8);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(400, 56);
            this.groupBox17.TabIndex = 3;
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(180, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(204, 22);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(180, 24);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.dataGridView1);
            this.groupBox16.Location = new System.Drawing.Point(436, 72);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(400, 848);
            this.groupBox16.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Location = new System.Drawing.Point(8, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(384, 820);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.listBox3);
            this.groupBox14.Location = new System.Drawing.Point(844, 8);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(404, 400);
            this.groupBox14.TabIndex = 5;
            // 
            // listBox3
            // 
            this.listBox3.Location = new System.Drawing.Point(8, 20);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(388, 372);
            this.listBox3.TabIndex = 0;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.button9);
            this.groupBox13.Controls.Add(this.button10);
            this.groupBox13.Controls.Add(this.button11);
            this.groupBox13.Controls.Add(this.button12);
            this.groupBox13.Controls.Add(this.button4);
            this.groupBox13.Controls.Add(this.button5);
            this.groupBox13.Controls.Add(this.label30);
            this.groupBox13.Location = new System.Drawing.Point(844, 416);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(404, 250);
            this.groupBox13.TabIndex = 6;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(8, 22);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(190, 28);
            this.button9.TabIndex = 0;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(8, 58);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(190, 28);
            this.button10.TabIndex = 1;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(8, 94);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(190, 28);
            this.button11.TabIndex = 2;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(8, 130);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(190, 28);
            this.button12.TabIndex = 3;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(206, 22);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(190, 28);
            this.button4.TabIndex = 4;
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(206, 58);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(190, 28);
            this.button5.TabIndex = 5;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 170);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(388, 20);
            this.label30.TabIndex = 6;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox4);
            this.groupBox7.Controls.Add(this.listBox4);
            this.groupBox7.Location = new System.Drawing.Point(8, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(250, 330);
            this.groupBox7.TabIndex = 0;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Location = new System.Drawing.Point(10, 22);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(230, 21);
            this.comboBox4.TabIndex = 0;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // listBox4
            // 
            this.listBox4.Location = new System.Drawing.Point(10, 52);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(230, 264);
            this.listBox4.TabIndex = 1;
            this.listBox4.SelectedIndexChanged += new System.EventHandler(this.listBox4_SelectedIndexChanged);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.radioButton4);
            this.groupBox30.Controls.Add(this.radioButton3);
            this.groupBox30.Location = new System.Drawing.Point(8, 346);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(250, 56);
            this.groupBox30.TabIndex = 1;
            // 
            // radioButton4
            // 
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(110, 24);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(130, 22);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(110, 24);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dataGridView2);
            this.groupBox9.Location = new System.Drawing.Point(266, 8);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 500);
            this.groupBox9.TabIndex = 2;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.ReadOnly = true;
            // Rows tall enough for the 18-point grades (Mono draws no text taller than its cell);
            // the template is set first, as Mono's getter hands out a new one each time.
            this.dataGridView2.RowTemplate = new System.Windows.Forms.DataGridViewRow();
            this.dataGridView2.RowTemplate.Height = 36;
            this.dataGridView2.Location = new System.Drawing.Point(8, 20);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(284, 472);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseClick);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.listView1);
            this.groupBox29.Location = new System.Drawing.Point(574, 8);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(300, 330);
            this.groupBox29.TabIndex = 3;
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.MultiSelect = false;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Location = new System.Drawing.Point(8, 20);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(284, 302);
            this.listView1.TabIndex = 0;
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label5);
            this.groupBox27.Controls.Add(this.numericUpDown9);
            this.groupBox27.Controls.Add(this.checkBox2);
            this.groupBox27.Controls.Add(this.checkBox3);
            this.groupBox27.Location = new System.Drawing.Point(574, 346);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(300, 162);
            this.groupBox27.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(284, 20);
            this.label5.TabIndex = 0;
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown9.Location = new System.Drawing.Point(8, 44);
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown9.TabIndex = 1;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(8, 74);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(284, 24);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(8, 104);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(284, 24);
            this.checkBox3.TabIndex = 3;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button6);
            this.panel3.Controls.Add(this.button7);
            this.panel3.Controls.Add(this.button8);
            this.panel3.Location = new System.Drawing.Point(882, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(180, 118);
            this.panel3.TabIndex = 5;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(8, 6);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(160, 28);
            this.button6.TabIndex = 0;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(8, 44);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(160, 28);
            this.button7.TabIndex = 1;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(8, 82);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(160, 28);
            this.button8.TabIndex = 2;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(1070, 14);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(178, 20);
            this.label31.TabIndex = 6;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.richTextBox1);
            this.groupBox26.Controls.Add(this.button36);
            this.groupBox26.Location = new System.Drawing.Point(882, 134);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(366, 374);
            this.groupBox26.TabIndex = 7;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(8, 20);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(350, 306);
            this.richTextBox1.TabIndex = 0;
            // 
            // button36
            // 
            this.button36.Text = "OK";
            this.button36.Location = new System.Drawing.Point(8, 334);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(160, 28);
            this.button36.TabIndex = 1;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.zedGraphControl1);
            this.groupBox25.Location = new System.Drawing.Point(8, 516);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(1240, 410);
            this.groupBox25.TabIndex = 8;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(8, 20);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.Size = new System.Drawing.Size(1224, 382);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkedListBox1);
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 300);
            this.groupBox8.TabIndex = 0;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(8, 20);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(284, 272);
            this.checkedListBox1.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkedListBox2);
            this.groupBox10.Location = new System.Drawing.Point(316, 8);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(200, 300);
            this.groupBox10.TabIndex = 1;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.Location = new System.Drawing.Point(8, 20);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(184, 272);
            this.checkedListBox2.TabIndex = 0;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkedListBox3);
            this.groupBox11.Location = new System.Drawing.Point(524, 8);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(200, 300);
            this.groupBox11.TabIndex = 2;
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.CheckOnClick = true;
            this.checkedListBox3.Location = new System.Drawing.Point(8, 20);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Size = new System.Drawing.Size(184, 272);
            this.checkedListBox3.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBox7);
            this.groupBox12.Location = new System.Drawing.Point(732, 8);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(250, 56);
            this.groupBox12.TabIndex = 3;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(8, 22);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(234, 20);
            this.textBox7.TabIndex = 0;
            this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.textBox8);
            this.groupBox15.Controls.Add(this.textBox9);
            this.groupBox15.Location = new System.Drawing.Point(732, 72);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(250, 84);
            this.groupBox15.TabIndex = 4;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(8, 22);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(234, 20);
            this.textBox8.TabIndex = 0;
            this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(8, 52);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(234, 20);
            this.textBox9.TabIndex = 1;
            this.textBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(732, 164);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(250, 24);
            this.checkBox4.TabIndex = 5;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(732, 192);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(250, 24);
            this.checkBox6.TabIndex = 6;
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(732, 220);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(250, 24);
            this.checkBox7.TabIndex = 7;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(990, 8);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(258, 30);
            this.button13.TabIndex = 8;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(990, 44);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(258, 30);
            this.button14.TabIndex = 9;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(990, 80);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(258, 30);
            this.button15.TabIndex = 10;
            // 
            // button16
            // 
            this.button16.Enabled = false;
            this.button16.Location = new System.Drawing.Point(990, 116);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(258, 30);
            this.button16.TabIndex = 11;
            // 
            // button17
            // 
            this.button17.Enabled = false;
            this.button17.Location = new System.Drawing.Point(990, 152);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(258, 30);
            this.button17.TabIndex = 12;
            // 
            // button18
            // 
            this.button18.Enabled = false;
            this.button18.Location = new System.Drawing.Point(990, 188);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(258, 30);
            this.button18.TabIndex = 13;
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(990, 224);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(258, 30);
            this.button24.TabIndex = 14;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(8, 316);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(1240, 610);
            this.webBrowser1.TabIndex = 15;
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Visible = false;
            this.zedGraphControl2.Location = new System.Drawing.Point(8, 316);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.Size = new System.Drawing.Size(585, 195);
            this.zedGraphControl2.TabIndex = 16;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox31);
            this.panel4.Location = new System.Drawing.Point(8, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(600, 300);
            this.panel4.TabIndex = 0;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label9);
            this.groupBox31.Controls.Add(this.label10);
            this.groupBox31.Controls.Add(this.label11);
            this.groupBox31.Controls.Add(this.label12);
            this.groupBox31.Controls.Add(this.label13);
            this.groupBox31.Controls.Add(this.label14);
            this.groupBox31.Controls.Add(this.label15);
            this.groupBox31.Controls.Add(this.label16);
            this.groupBox31.Controls.Add(this.label18);
            this.groupBox31.Controls.Add(this.label19);
            this.groupBox31.Controls.Add(this.label20);
            this.groupBox31.Controls.Add(this.label21);
            this.groupBox31.Controls.Add(this.numericUpDown10);
            this.groupBox31.Controls.Add(this.button19);
            this.groupBox31.Controls.Add(this.button20);
            this.groupBox31.Controls.Add(this.pictureBox1);
            this.groupBox31.Location = new System.Drawing.Point(8, 8);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(584, 284);
            this.groupBox31.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(280, 20);
            this.label9.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(298, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(280, 20);
            this.label10.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(280, 20);
            this.label11.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(298, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(280, 20);
            this.label12.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(280, 20);
            this.label13.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(298, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(280, 20);
            this.label14.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(280, 20);
            this.label15.TabIndex = 6;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(298, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(280, 20);
            this.label16.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 126);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(280, 20);
            this.label18.TabIndex = 8;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(298, 126);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(280, 20);
            this.label19.TabIndex = 9;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 152);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(280, 20);
            this.label20.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(298, 152);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(280, 20);
            this.label21.TabIndex = 11;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(8, 26);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(180, 20);
            this.textBox10.TabIndex = 0;
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(298, 186);
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown10.TabIndex = 12;
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(8, 214);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(180, 28);
            this.button19.TabIndex = 13;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(198, 214);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(180, 28);
            this.button20.TabIndex = 14;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(388, 214);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.groupBox18);
            this.groupBox32.Controls.Add(this.groupBox19);
            this.groupBox32.Controls.Add(this.groupBox20);
            this.groupBox32.Controls.Add(this.groupBox21);
            this.groupBox32.Controls.Add(this.groupBox22);
            this.groupBox32.Controls.Add(this.groupBox23);
            this.groupBox32.Controls.Add(this.groupBox24);
            this.groupBox32.Controls.Add(this.groupBox28);
            this.groupBox32.Location = new System.Drawing.Point(616, 8);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(632, 300);
            this.groupBox32.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButton7);
            this.groupBox18.Controls.Add(this.radioButton8);
            this.groupBox18.Location = new System.Drawing.Point(8, 20);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(300, 60);
            this.groupBox18.TabIndex = 0;
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(8, 22);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(140, 24);
            this.radioButton7.TabIndex = 0;
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(152, 22);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(140, 24);
            this.radioButton8.TabIndex = 1;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.radioButton9);
            this.groupBox19.Controls.Add(this.radioButton10);
            this.groupBox19.Controls.Add(this.radioButton11);
            this.groupBox19.Location = new System.Drawing.Point(8, 88);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(300, 60);
            this.groupBox19.TabIndex = 1;
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(8, 22);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(90, 24);
            this.radioButton9.TabIndex = 0;
            // 
            // radioButton10
            // 
            this.radioButton10.Location = new System.Drawing.Point(104, 22);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(90, 24);
            this.radioButton10.TabIndex = 1;
            // 
            // radioButton11
            // 
            this.radioButton11.Location = new System.Drawing.Point(200, 22);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(90, 24);
            this.radioButton11.TabIndex = 2;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label3);
            this.groupBox20.Controls.Add(this.label4);
            this.groupBox20.Location = new System.Drawing.Point(8, 156);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(300, 60);
            this.groupBox20.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 20);
            this.label3.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(152, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 20);
            this.label4.TabIndex = 1;
            // 
            // groupBox21
            // 
            this.groupBox21.Location = new System.Drawing.Point(8, 224);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(300, 60);
            this.groupBox21.TabIndex = 3;
            // 
            // groupBox22
            // 
            this.groupBox22.Location = new System.Drawing.Point(316, 20);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(300, 60);
            this.groupBox22.TabIndex = 4;
            // 
            // groupBox23
            // 
            this.groupBox23.Location = new System.Drawing.Point(316, 88);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(300, 60);
            this.groupBox23.TabIndex = 5;
            // 
            // groupBox24
            // 
            this.groupBox24.Location = new System.Drawing.Point(316, 156);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(300, 60);
            this.groupBox24.TabIndex = 6;
            // 
            // groupBox28
            // 
            this.groupBox28.Location = new System.Drawing.Point(316, 224);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(300, 60);
            this.groupBox28.TabIndex = 7;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.textBox10);
            this.groupBox35.Controls.Add(this.button2);
            this.groupBox35.Controls.Add(this.listBox1);
            this.groupBox35.Location = new System.Drawing.Point(8, 8);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(300, 144);
            this.groupBox35.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(196, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 28);
            this.button2.TabIndex = 1;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // listView5
            // 
            this.listView5.CheckBoxes = true;
            this.listView5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listView5.FullRowSelect = true;
            this.listView5.HideSelection = false;
            this.listView5.MultiSelect = false;
            this.listView5.UseCompatibleStateImageBehavior = false;
            this.listView5.View = System.Windows.Forms.View.Details;
            this.listView5.Location = new System.Drawing.Point(8, 160);
            this.listView5.Name = "listView5";
            this.listView5.Size = new System.Drawing.Size(300, 766);
            this.listView5.TabIndex = 1;
            this.listView5.Click += new System.EventHandler(this.listView5_Click);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.checkBox8);
            this.groupBox33.Controls.Add(this.button22);
            this.groupBox33.Controls.Add(this.progressBar1);
            this.groupBox33.Controls.Add(this.label22);
            this.groupBox33.Enabled = false;
            this.groupBox33.Location = new System.Drawing.Point(316, 8);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(300, 110);
            this.groupBox33.TabIndex = 2;
            // 
            // checkBox8
            // 
            this.checkBox8.Enabled = false;
            this.checkBox8.Location = new System.Drawing.Point(8, 22);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(140, 24);
            this.checkBox8.TabIndex = 0;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // button22
            // 
            this.button22.Enabled = false;
            this.button22.Location = new System.Drawing.Point(152, 20);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(140, 28);
            this.button22.TabIndex = 1;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 56);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(284, 18);
            this.progressBar1.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(284, 20);
            this.label22.TabIndex = 3;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.button21);
            this.groupBox34.Controls.Add(this.label28);
            this.groupBox34.Controls.Add(this.label29);
            this.groupBox34.Enabled = false;
            this.groupBox34.Location = new System.Drawing.Point(624, 8);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(300, 110);
            this.groupBox34.TabIndex = 3;
            // 
            // button21
            // 
            this.button21.Enabled = false;
            this.button21.Location = new System.Drawing.Point(8, 20);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(140, 28);
            this.button21.TabIndex = 0;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 56);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(284, 20);
            this.label28.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 80);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(284, 20);
            this.label29.TabIndex = 2;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.checkBox9);
            this.groupBox36.Enabled = false;
            this.groupBox36.Location = new System.Drawing.Point(932, 8);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(150, 110);
            this.groupBox36.TabIndex = 4;
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(8, 22);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(134, 24);
            this.checkBox9.TabIndex = 0;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.numericUpDown11);
            this.groupBox38.Controls.Add(this.label23);
            this.groupBox38.Controls.Add(this.label24);
            this.groupBox38.Controls.Add(this.label25);
            this.groupBox38.Enabled = false;
            this.groupBox38.Location = new System.Drawing.Point(1090, 8);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(158, 110);
            this.groupBox38.TabIndex = 5;
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown11.Location = new System.Drawing.Point(8, 22);
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown11.TabIndex = 0;
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 46);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(142, 18);
            this.label23.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 66);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(142, 18);
            this.label24.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 86);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(142, 18);
            this.label25.TabIndex = 3;
            // 
            // button23
            // 
            this.button23.Enabled = false;
            this.button23.Location = new System.Drawing.Point(316, 126);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(140, 28);
            this.button23.TabIndex = 6;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // checkBox5
            // 
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(468, 128);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(150, 24);
            this.checkBox5.TabIndex = 7;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(624, 132);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(300, 20);
            this.label27.TabIndex = 8;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(1184, 126);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 56);
            this.pictureBox2.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(316, 162);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(860, 20);
            this.label7.TabIndex = 10;
            // 
            // zedGraphControl3
            // 
            this.zedGraphControl3.Location = new System.Drawing.Point(316, 190);
            this.zedGraphControl3.Name = "zedGraphControl3";
            this.zedGraphControl3.Size = new System.Drawing.Size(932, 736);
            this.zedGraphControl3.TabIndex = 11;
            this.zedGraphControl3.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraph_ContextMenuBuilder3);
            this.zedGraphControl3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zedGraph_MouseMove3);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Cell";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 70;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 50;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 70;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1264, 960);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(0, 0);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "LogoBase";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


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

                GraphPane pane = Global1.zedGraph3.GraphPane;
                pane.CurveList.Clear();

                PointPairList points = new PointPairList();
                double start, end;
                if (Global1.dlinna == 65536)
                {

                    start = 83;
                    end = 820;
                }
                else
                {
                    start = 41;
                    end = 410;
                }
                for (double d = start; d < end; d += 1)
                {
                    int i = (int)d;
                    points.Add(1 / (2E-05 * (Global1.dlinna / 16)) * d, Global1.fin[i]);
                }


                double max = double.MinValue;
                double nomax = 0;
                for (double d = start; d < end; d += 1)
                {
                    int i = (int)d;
                    if (Global1.fin[i] > max) { max = Global1.fin[i]; nomax = i; }
                }

                nomax = nomax * 1 / (2E-05 * (Global1.dlinna / 16));

                if (nomax > 3000 && nomax < 8000)
                { pane.Chart.Fill = new Fill(Color.White, Color.LightGreen, 90); }
                else
                { pane.Chart.Fill = new Fill(Color.White, Color.LightPink, 90); }


                pane.AddCurve("Sinc1", points, Color.Blue, SymbolType.None);

                Global1.zedGraph3.ZoomOutAll(pane);

                pane.XAxis.Scale.Min = 1000;
                pane.XAxis.Scale.Max = 10000;

                pane.YAxis.Scale.MaxAuto = true;

                pane.YAxis.Scale.IsVisible = true;
                pane.YAxis.Type = AxisType.Linear;

                pane.Title.IsVisible = false;
                pane.YAxis.Title.Text = names.ms93;
                pane.XAxis.Title.Text = names.ms23;

                pane.YAxis.Title.IsVisible = true;
                pane.XAxis.Title.IsVisible = true;

                pane.Legend.IsVisible = false;
                pane.IsFontsScaled = false;
                pane.XAxis.Scale.Mag = 0;

                pane.YAxis.MajorGrid.Color = Color.Green;
                pane.XAxis.MajorGrid.Color = Color.Green;

                pane.XAxis.Scale.MinorStepAuto = true;
                pane.XAxis.Scale.MajorStep = 500;

                pane.XAxis.MinorTic.Size = 0;
                pane.YAxis.MinorTic.Size = 0;

                pane.XAxis.MajorTic.Size = 2;
                pane.YAxis.MajorTic.Size = 2;

                pane.XAxis.MajorGrid.IsVisible = true;
                pane.YAxis.MajorGrid.IsVisible = true;

                pane.YAxis.Scale.MaxGrace = 0.00000001;

                pane.YAxis.Scale.FontSpec.Size = 10;
                pane.XAxis.Scale.FontSpec.Size = 10;
                pane.XAxis.Title.FontSpec.Size = 10;
                pane.YAxis.Title.FontSpec.Size = 10;

                pane.YAxis.MajorGrid.IsZeroLine = false;

                Global1.zedGraph3.AxisChange();
                Global1.zedGraph3.Invalidate();

            }
            else
            {

                GraphPane pane = Global1.zedGraph3.GraphPane;

                pane.CurveList.Clear();

                PointPairList points = new PointPairList();

                for (int i = 0; i < Global1.dlinna / 2; i++)
                {
                    points.Add(i / 50.0, Global1.k1[i]);

                }

                pane.AddCurve("Sinc1", points, Color.Blue, SymbolType.None);

                pane.XAxis.Scale.Min = 0;
                pane.XAxis.Scale.Max = 327;

                pane.YAxis.Scale.Max = 4200;
                pane.YAxis.Scale.Min = 0;
                pane.YAxis.Type = AxisType.Linear;

                pane.Title.IsVisible = false;
                pane.YAxis.Title.IsVisible = false;
                pane.YAxis.Scale.IsVisible = false;
                pane.XAxis.Title.IsVisible = true;
                pane.XAxis.Title.Text = names.ms92;
                pane.Legend.IsVisible = false;
                pane.Chart.Fill.Type = FillType.None;
                pane.Chart.Fill.Color = Color.White;
                pane.YAxis.Type = AxisType.Linear;
                pane.IsFontsScaled = false;
                pane.XAxis.Scale.Mag = 0;
                pane.XAxis.MajorGrid.IsVisible = true;
                pane.YAxis.MajorGrid.IsVisible = true;
                pane.XAxis.Scale.MinorStepAuto = true;
                pane.XAxis.Scale.MajorStepAuto = true;
                pane.Legend.FontSpec.Size = 11;
                pane.XAxis.MajorTic.Size = 2;
                pane.YAxis.MajorTic.Size = 2;
                pane.XAxis.MinorTic.Size = 0;
                pane.YAxis.MinorTic.Size = 0;
                pane.YAxis.Scale.FontSpec.Size = 10;
                pane.XAxis.Scale.FontSpec.Size = 10;
                pane.XAxis.Title.FontSpec.Size = 10;
                pane.YAxis.Title.FontSpec.Size = 10;

                Global1.zedGraph3.AxisChange();
                Global1.zedGraph3.Invalidate();


            }
            System.Threading.Thread.Sleep(20);



        }

        private void zedGraph_MouseMove3(object sender,
                      System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.PointF point = new System.Drawing.PointF(e.X, e.Y);
            GraphPane pane = Global1.zedGraph3.MasterPane.FindChartRect(point);

            if (pane != null)
            {
                // получим координаты данных
                double x, y;
                pane.ReverseTransform(point, out x, out y);

                x = Math.Round(x);

                if (checkBox5.Checked == false)
                {
                    y = Math.Round(y, 3);
                    label27.Text = string.Format("X: {0};  Y: {1}", x, y);
                }
                else
                {
                    label27.Text = string.Format("X: {0}", x);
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
                    foreach (ListViewItem item in listView5.Items)
                    {
                        item.Checked = true;

                    }
                }
            }
            else
            {
                if (listView5.Items.Count > 0)
                {
                    foreach (ListViewItem item in listView5.Items)
                    {
                        item.Checked = false;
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
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                dlg.ShowNewFolderButton = true;
                if (Properties.Settings.Default.download_puth != "x")
                {
                    Global1.puttoscach = Properties.Settings.Default.download_puth;
                    if (Directory.Exists(Global1.puttoscach))
                    { dlg.SelectedPath = Global1.puttoscach; }
                }
                else
                    dlg.RootFolder = Environment.SpecialFolder.MyComputer;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Global1.puttoscach = dlg.SelectedPath;
                    Properties.Settings.Default.download_puth = Global1.puttoscach;
                    Properties.Settings.Default.Save();
                    label7.Text = Global1.puttoscach;

                    bool zikl = true;
                    char ch1 = 's';
                    byte[] send = new byte[1];
                    send[0] = (byte)ch1;
                    int p = 0;
                    byte[] k = new byte[2];

                    Global1.port.DiscardInBuffer();
                    Global1.port.DiscardOutBuffer();
                    Global1.port.Write(send, 0, 1);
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
                    Global1.put_izmer = Global1.puttoscach;

                    if (p > 5000 && p <= 50000)
                    { MessageBox.Show(names.ms97, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning); }

                    if (p > 50000)
                    { MessageBox.Show(names.ms98, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning); }



                }
                }

            }
            catch (TimeoutException)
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
            GraphPane pane = Global1.zedGraph3.GraphPane;
            pane.CurveList.Clear();
            pane.Chart.Fill.Type = FillType.None;
            pane.Chart.Fill.Color = Color.White;
            pane.YAxis.Title.IsVisible = false;
            pane.YAxis.Scale.IsVisible = false;
            Global1.zedGraph3.AxisChange();
            Global1.zedGraph3.Invalidate();

            pictureBox2.Image = Properties.Resources._4;
            try
            {
                Global1.port.Dispose();
                }
            catch (IOException)
            {
                }
        }

        }



        private void save_wav(int i)
        {

            string obr = string.Format("{0}\\{1}.wav", Global1.puttoscach, i.ToString("D8"));
            //пишем данные
            using (BinaryWriter writer = new BinaryWriter(File.Create(obr)))
            {

                prinyat2(Convert.ToUInt16(i));
                Application.DoEvents();

                var header = new byte[44];
                header[0] = 153;
                header[1] = Global1.dates[0, i];
                header[2] = Global1.dates[1, i];
                header[3] = Global1.dates[2, i];
                header[4] = Global1.dates[3, i];
                header[5] = Global1.dates[4, i];
                header[6] = Global1.dates[5, i];

                foreach (byte b in header)
                    writer.Write(b);



                // заполнение массива данными
                foreach (byte b in Global1.per)
                    writer.Write(b);


                writer.Close();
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
            sendData[1] = (byte)((p & 0xFF00) >> 8);
            sendData[2] = (byte)(p & 0xFF);

            v = true; Global1.port.DiscardInBuffer(); Global1.port.DiscardOutBuffer();

            Global1.port.Write(sendData, 0, sendData.Length);
            while (v)
            {



                if (ch1 == Global1.port.ReadChar())
                {
                    for (int n = 0; n < 1024; ) n += Global1.port.Read(Global1.per, iSegment * 1024 + n, 1024 - n);
                    iSegment++;



                    if (iSegment > (Global1.dlinna / 1024 - 1))
                    {



                        while (v)
                        {
                            if (ch1 == Global1.port.ReadChar())
                            {
                                for (int n = 0; n < 26; ) n += Global1.port.Read(Global1.inf, n, 26 - n);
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


            DialogResult result = MessageBox.Show(names.ms91, names.ms1, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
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
            Global1.scan = checkBox9.Checked;


        }

        private void label6_Click(object sender, EventArgs e)
        {


            string put = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "/User_Manual_LogoBase.mht";
            if (File.Exists(put)) 
            {
                   otkryt(put);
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
            catch (TimeoutException) 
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

                GraphPane pane = Global1.zedGraph3.GraphPane;
                pane.CurveList.Clear();
                pane.Chart.Fill.Type = FillType.None;
                pane.Chart.Fill.Color = Color.White;
                pane.YAxis.Title.IsVisible = false;
                pane.YAxis.Scale.IsVisible = false;
                Global1.zedGraph3.AxisChange();
                Global1.zedGraph3.Invalidate();
                pictureBox2.Image = Properties.Resources._4;

                try
                {
                    Global1.port.Dispose();
                }
                catch (IOException)
                {
                }

            }


        }

        private void button36_Click(object sender, EventArgs e)
        {

            if (listView1.CheckedItems.Count > 0)
            {
                int index = listView1.CheckedItems[listView1.CheckedItems.Count - 1].Index;

                Global1.data = listView1.Items[index].SubItems[0].Text.Replace(".", "_");

                byte[] date_loc = new byte[122880];
                Global1.naz_izol = null;

                if (Global1.sclad == false)
                {
                    if (radioButton4.Checked)
                    {
                        string[] filePaths = Directory.GetFiles(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data);

                        foreach (string filePath in filePaths)
                        {
                            string name = filePath.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data + "\\", "");
                            if (name.LastIndexOf("id") != -1)
                            {
                                name = name.Substring(name.LastIndexOf("id"));

                                name = name.Remove(name.IndexOf("_"));
                                if (("id" + Global1.id_izol) == name)
                                {
                                    Global1.naz_izol = filePath;
                                }
                            }

                        }

                    }


                    if (radioButton3.Checked)
                    {
                        string[] filePaths = Directory.GetFiles(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data);

                        foreach (string filePath in filePaths)
                        {
                            string name = filePath.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data + "\\", "");

                            if (name.LastIndexOf("shl") != -1)
                            {
                                name = name.Substring(name.LastIndexOf("shl"));
                                name = name.Remove(name.IndexOf("_"));
                                if (("shl" + Global1.id_izol) == name) { Global1.naz_izol = filePath; }
                            }


                        }
                    }
                }
                else
                {
                    string[] filePaths = Directory.GetFiles(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data);

                    foreach (string filePath in filePaths)
                    {
                        string name = filePath.Replace(Global1.mesto + "\\LogoBase\\baza" + "\\" + Global1.gorod + "\\" + Global1.podst + "\\" + Global1.oru + "\\" + Global1.yach + "\\" + Global1.raz_nazvan + "\\" + Global1.data + "\\", "");

                        if (name.LastIndexOf("scl") != -1)
                        {
                            name = name.Substring(name.LastIndexOf("scl"));
                            name = name.Remove(name.IndexOf("_"));
                            if (("scl" + Global1.id_izol) == name) { Global1.naz_izol = filePath; }
                        }


                    }
                }
                date_loc = new byte[122880];
                if (Global1.naz_izol == null)
                {
                    MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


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
