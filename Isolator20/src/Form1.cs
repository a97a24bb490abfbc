/*
 * Sets up the program's main window and fills the static Global1 fields with buffers, settings and
 * control references. The constructor first builds the designer controls, then calls text_init,
 * which reads interface text from two resource files into the static names fields and copies part
 * of it onto those controls. It then allocates Global1's arrays, loads a 20-entry colour table
 * from user settings, stores the three ZedGraph controls in Global1, fills comboBox1 with folder
 * names and listBox1 with serial port names, and restores a saved download folder. The order
 * matters: text_init needs the controls to exist, and it must succeed before any later step runs.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;


using ZedGraph;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the form in a fixed order. Any exception from InitializeComponent or text_init
        /// leaves the constructor, so the form is not created and none of the Global1 fields below
        /// are assigned. Each construction replaces the Global1 arrays and control references. A
        /// second Form1 would point Global1 at its own controls and at fresh, zero-filled buffers.
        /// </summary>
        public Form1()
        {
            // Creates the designer controls. It must come before text_init, which sets Text on
            // those controls and would throw NullReferenceException on fields that are still null.
            InitializeComponent();
            // Reads napr.res and conf_text.res from the current directory. A missing or short file
            // throws out of the constructor here, before any Global1 array below is allocated.
            text_init();
            // per holds Global1.dlinna bytes, and k1 and obr1 each hold half that many entries.
            // The halving uses integer division: a dlinna of 1000 gives 500, and 1001 also gives
            // 500. A negative dlinna throws OverflowException when the array is created.
            Global1.per = new byte[Global1.dlinna];
            Global1.k1 = new int[Global1.dlinna / 2];
            Global1.obr1 = new double[Global1.dlinna / 2];
            // fin and fin2 have a fixed length of 15360 that does not depend on dlinna. Changing
            // dlinna leaves them the same size.
            Global1.fin = new double[15360];
            Global1.fin2 = new double[15360];
            // inf is 26 bytes, kolotm two ints and zapisi 10000 string slots. New arrays start
            // zeroed, so every zapisi entry reads as null until something assigns it.
            Global1.inf = new byte[26];
            Global1.kolotm = new int[2];
            Global1.zapisi = new string[10000];
            // Index i of cvet holds user setting ci, so cvet[0] is c0 and cvet[19] is c19, 20
            // entries in all. Color is a value type, so the array keeps the values read at this
            // moment. Changing a setting later does not change cvet until the array is rebuilt.
            // The array's length comes only from this list, so adding a colour needs both a new
            // setting and a new entry here.
            Global1.cvet = new System.Drawing.Color[]
            {
                Properties.Settings.Default.c0,
                Properties.Settings.Default.c1,
                Properties.Settings.Default.c2,
                Properties.Settings.Default.c3,
                Properties.Settings.Default.c4,
                Properties.Settings.Default.c5,
                Properties.Settings.Default.c6,
                Properties.Settings.Default.c7,
                Properties.Settings.Default.c8,
                Properties.Settings.Default.c9,
                Properties.Settings.Default.c10,
                Properties.Settings.Default.c11,
                Properties.Settings.Default.c12,
                Properties.Settings.Default.c13,
                Properties.Settings.Default.c14,
                Properties.Settings.Default.c15,
                Properties.Settings.Default.c16,
                Properties.Settings.Default.c17,
                Properties.Settings.Default.c18,
                Properties.Settings.Default.c19
            };
            // Global1 keeps references to this form's three graph controls, so any code that reads
            // Global1.zedGraph, zedGraph2 or zedGraph3 works on these instances. After the form is
            // disposed, the fields still refer to the disposed controls.
            Global1.zedGraph = zedGraphControl1;
            Global1.zedGraph2 = zedGraphControl2;
            Global1.zedGraph3 = zedGraphControl3;
            // The date_form field receives a new instance of the date_form class at construction
            // time. This code creates it but does not display it.
            date_form = new date_form();
            // The folder path is Global1.mesto joined to \LogoBase\baza by plain string
            // concatenation. If that folder does not exist, comboBox1 gets no added items and no
            // error is raised.
            if (Directory.Exists(Global1.mesto + @"\LogoBase\baza"))
            {
                // GetDirectories lists only the immediate subfolders, as full paths, and does not
                // look inside them. Their order is not guaranteed to be sorted, so the combo box
                // shows them in whatever order the file system returns. An access error on the
                // baza folder itself throws out of the constructor.
                foreach (string gorod in Directory.GetDirectories(Global1.mesto + @"\LogoBase\baza"))
                {
                    // Only the last path segment is added. For C:\App\LogoBase\baza\North the last
                    // backslash comes right before North, so North becomes the item text. These
                    // items are added after text_init has already set comboBox1.Text.
                    comboBox1.Items.Add(gorod.Substring(gorod.LastIndexOf(@"\") + 1));
                }
            }
            // Called once the captions and the comboBox1 items are in place. The serial port list
            // below is filled after this call.
            block_interf(false);
            // GetPortNames returns the port names present at this moment, in no guaranteed order,
            // and an empty array when there are none. Global1.ports holds that snapshot, so a port
            // connected later appears neither in it nor in listBox1 until the names are read
            // again.
            Global1.ports = System.IO.Ports.SerialPort.GetPortNames();
            // AddRange appends after any items listBox1 already has. An empty port array adds
            // nothing.
            listBox1.Items.AddRange(Global1.ports);
            // Directory.Exists returns false without throwing for a null, empty or malformed path,
            // and for a folder that has been removed. In those cases Global1.put_izmer keeps
            // whatever value it had before.
            if (Directory.Exists(Properties.Settings.Default.download_puth))
            {
                Global1.put_izmer = Properties.Settings.Default.download_puth;
            }
        }

        /// <summary>
        /// Loads the interface text from two resource files into the shared names fields, then
        /// copies part of it onto this form's controls. Both paths are relative, so they resolve
        /// against the process's current directory, which is not necessarily the executable's
        /// folder. Nothing here catches exceptions. A missing file throws FileNotFoundException,
        /// and a short conf_text.res throws IndexOutOfRangeException. In either case the names
        /// fields set before the failing read are kept and no control text is changed yet. The
        /// controls must already exist when this runs, because the second half writes to them.
        /// </summary>
        private void text_init()
        {
            // napr.res is kept whole as a line array. No '#' splitting is applied to it, and blank
            // lines stay as empty entries.
            names.naprs = File.ReadAllLines("napr.res");
            // conf_text.res is addressed only by line position, never by key. The highest index
            // read is 355, so the file needs at least 356 lines. Inserting or deleting a line
            // shifts every caption after it. File.ReadAllLines reads UTF-8 unless a byte-order
            // mark names another encoding. It also keeps blank lines as empty strings, so a blank
            // line yields an empty caption rather than being skipped.
            string[] strs = File.ReadAllLines("conf_text.res");


            // Each value is the text after the first '#' on its line. The text before the '#' is
            // never compared, so that prefix only helps a person reading the file. For "b1#Open"
            // the '#' is at 2 and Substring(3) gives "Open". A line with no '#' gives IndexOf -1,
            // hence Substring(0), so the whole line is used. "b1#" gives an empty caption. Any
            // later '#' characters and any spaces stay in the value. This first value is stored
            // only and is not assigned to a control below.
            names.folderBrowserDialog1_f1 = strs[0].Substring(strs[0].IndexOf("#") + 1);
            names.groupBox1_f1 = strs[1].Substring(strs[1].IndexOf("#") + 1);
            names.button1_f1 = strs[2].Substring(strs[2].IndexOf("#") + 1);
            names.textBox2_f1 = strs[3].Substring(strs[3].IndexOf("#") + 1);
            names.textBox1_f1 = strs[4].Substring(strs[4].IndexOf("#") + 1);
            names.groupBox2_f1 = strs[5].Substring(strs[5].IndexOf("#") + 1);
            names.listBox1_f1 = strs[6].Substring(strs[6].IndexOf("#") + 1);
            names.groupBox3_f1 = strs[7].Substring(strs[7].IndexOf("#") + 1);
            names.groupBox5_f1 = strs[8].Substring(strs[8].IndexOf("#") + 1);
            names.numericUpDown8_f1 = strs[9].Substring(strs[9].IndexOf("#") + 1);
            names.numericUpDown7_f1 = strs[10].Substring(strs[10].IndexOf("#") + 1);
            names.numericUpDown6_f1 = strs[11].Substring(strs[11].IndexOf("#") + 1);
            names.groupBox4_f1 = strs[12].Substring(strs[12].IndexOf("#") + 1);
            names.numericUpDown5_f1 = strs[13].Substring(strs[13].IndexOf("#") + 1);
            names.numericUpDown4_f1 = strs[14].Substring(strs[14].IndexOf("#") + 1);
            names.numericUpDown3_f1 = strs[15].Substring(strs[15].IndexOf("#") + 1);
            names.checkBox1_f1 = strs[16].Substring(strs[16].IndexOf("#") + 1);
            names.button3_f1 = strs[17].Substring(strs[17].IndexOf("#") + 1);
            names.panel2_f1 = strs[18].Substring(strs[18].IndexOf("#") + 1);
            names.numericUpDown2_f1 = strs[19].Substring(strs[19].IndexOf("#") + 1);
            names.label2_f1 = strs[20].Substring(strs[20].IndexOf("#") + 1);
            names.panel1_f1 = strs[21].Substring(strs[21].IndexOf("#") + 1);
            names.numericUpDown1_f1 = strs[22].Substring(strs[22].IndexOf("#") + 1);
            names.label1_f1 = strs[23].Substring(strs[23].IndexOf("#") + 1);
            names.textBox5_f1 = strs[24].Substring(strs[24].IndexOf("#") + 1);
            names.textBox4_f1 = strs[25].Substring(strs[25].IndexOf("#") + 1);
            names.textBox3_f1 = strs[26].Substring(strs[26].IndexOf("#") + 1);
            names.comboBox1_f1 = strs[27].Substring(strs[27].IndexOf("#") + 1);
            names.tabControl1_f1 = strs[28].Substring(strs[28].IndexOf("#") + 1);
            names.tabPage1_f1 = strs[29].Substring(strs[29].IndexOf("#") + 1);
            names.tabPage2_f1 = strs[30].Substring(strs[30].IndexOf("#") + 1);
            names.comboBox3_f1 = strs[31].Substring(strs[31].IndexOf("#") + 1);
            names.button4_f1 = strs[32].Substring(strs[32].IndexOf("#") + 1);
            names.listBox2_f1 = strs[33].Substring(strs[33].IndexOf("#") + 1);
            names.dataGridView1_f1 = strs[34].Substring(strs[34].IndexOf("#") + 1);
            names.listBox3_f1 = strs[35].Substring(strs[35].IndexOf("#") + 1);
            names.button5_f1 = strs[36].Substring(strs[36].IndexOf("#") + 1);
            names.tabPage3_f1 = strs[37].Substring(strs[37].IndexOf("#") + 1);
            names.groupBox7_f1 = strs[38].Substring(strs[38].IndexOf("#") + 1);
            names.listBox4_f1 = strs[39].Substring(strs[39].IndexOf("#") + 1);
            names.comboBox4_f1 = strs[40].Substring(strs[40].IndexOf("#") + 1);
            names.listView1_f1 = strs[41].Substring(strs[41].IndexOf("#") + 1);
            names.columnHeader1_f1 = strs[42].Substring(strs[42].IndexOf("#") + 1);
            names.columnHeader2_f1 = strs[43].Substring(strs[43].IndexOf("#") + 1);
            names.panel3_f1 = strs[44].Substring(strs[44].IndexOf("#") + 1);
            names.button8_f1 = strs[45].Substring(strs[45].IndexOf("#") + 1);
            names.button7_f1 = strs[46].Substring(strs[46].IndexOf("#") + 1);
            names.button6_f1 = strs[47].Substring(strs[47].IndexOf("#") + 1);
            names.radioButton2_f1 = strs[48].Substring(strs[48].IndexOf("#") + 1);
            names.radioButton1_f1 = strs[49].Substring(strs[49].IndexOf("#") + 1);
            names.radioButton3_f1 = strs[50].Substring(strs[50].IndexOf("#") + 1);
            names.radioButton4_f1 = strs[51].Substring(strs[51].IndexOf("#") + 1);
            names.listView2_f1 = strs[52].Substring(strs[52].IndexOf("#") + 1);
            names.columnHeader3_f1 = strs[53].Substring(strs[53].IndexOf("#") + 1);
            names.columnHeader4_f1 = strs[54].Substring(strs[54].IndexOf("#") + 1);
            names.button11_f1 = strs[55].Substring(strs[55].IndexOf("#") + 1);
            names.button10_f1 = strs[56].Substring(strs[56].IndexOf("#") + 1);
            names.button9_f1 = strs[57].Substring(strs[57].IndexOf("#") + 1);
            names.button12_f1 = strs[58].Substring(strs[58].IndexOf("#") + 1);
            names.groupBox6_f1 = strs[59].Substring(strs[59].IndexOf("#") + 1);
            names.radioButton5_f1 = strs[60].Substring(strs[60].IndexOf("#") + 1);
            names.radioButton6_f1 = strs[61].Substring(strs[61].IndexOf("#") + 1);
            names.columnHeader5_f1 = strs[62].Substring(strs[62].IndexOf("#") + 1);
            names.checkBox3_f1 = strs[63].Substring(strs[63].IndexOf("#") + 1);
            names.checkBox2_f1 = strs[64].Substring(strs[64].IndexOf("#") + 1);
            names.tabPage4_f1 = strs[65].Substring(strs[65].IndexOf("#") + 1);
            names.groupBox8_f1 = strs[66].Substring(strs[66].IndexOf("#") + 1);
            names.comboBox5_f1 = strs[67].Substring(strs[67].IndexOf("#") + 1);
            names.webBrowser1_f1 = strs[68].Substring(strs[68].IndexOf("#") + 1);
            names.checkedListBox1_f1 = strs[69].Substring(strs[69].IndexOf("#") + 1);
            names.textBox9_f1 = strs[70].Substring(strs[70].IndexOf("#") + 1);
            names.textBox8_f1 = strs[71].Substring(strs[71].IndexOf("#") + 1);
            names.textBox7_f1 = strs[72].Substring(strs[72].IndexOf("#") + 1);
            names.checkBox7_f1 = strs[73].Substring(strs[73].IndexOf("#") + 1);
            names.checkBox6_f1 = strs[74].Substring(strs[74].IndexOf("#") + 1);
            names.checkedListBox3_f1 = strs[75].Substring(strs[75].IndexOf("#") + 1);
            names.checkedListBox2_f1 = strs[76].Substring(strs[76].IndexOf("#") + 1);
            names.checkBox4_f1 = strs[77].Substring(strs[77].IndexOf("#") + 1);
            names.button13_f1 = strs[78].Substring(strs[78].IndexOf("#") + 1);
            names.button15_f1 = strs[79].Substring(strs[79].IndexOf("#") + 1);
            names.button14_f1 = strs[80].Substring(strs[80].IndexOf("#") + 1);
            names.groupBox12_f1 = strs[81].Substring(strs[81].IndexOf("#") + 1);
            names.groupBox11_f1 = strs[82].Substring(strs[82].IndexOf("#") + 1);
            names.groupBox10_f1 = strs[83].Substring(strs[83].IndexOf("#") + 1);
            names.groupBox15_f1 = strs[84].Substring(strs[84].IndexOf("#") + 1);
            names.groupBox14_f1 = strs[85].Substring(strs[85].IndexOf("#") + 1);
            names.groupBox13_f1 = strs[86].Substring(strs[86].IndexOf("#") + 1);
            names.groupBox16_f1 = strs[87].Substring(strs[87].IndexOf("#") + 1);
            names.groupBox17_f1 = strs[88].Substring(strs[88].IndexOf("#") + 1);
            names.radioButton7_f1 = strs[89].Substring(strs[89].IndexOf("#") + 1);
            names.radioButton8_f1 = strs[90].Substring(strs[90].IndexOf("#") + 1);
            names.label4_f1 = strs[91].Substring(strs[91].IndexOf("#") + 1);
            names.label3_f1 = strs[92].Substring(strs[92].IndexOf("#") + 1);
            names.groupBox18_f1 = strs[93].Substring(strs[93].IndexOf("#") + 1);
            names.groupBox22_f1 = strs[94].Substring(strs[94].IndexOf("#") + 1);
            names.groupBox21_f1 = strs[95].Substring(strs[95].IndexOf("#") + 1);
            names.groupBox20_f1 = strs[96].Substring(strs[96].IndexOf("#") + 1);
            names.groupBox19_f1 = strs[97].Substring(strs[97].IndexOf("#") + 1);
            names.groupBox23_f1 = strs[98].Substring(strs[98].IndexOf("#") + 1);
            names.groupBox24_f1 = strs[99].Substring(strs[99].IndexOf("#") + 1);
            names.label5_f1 = strs[100].Substring(strs[100].IndexOf("#") + 1);
            names.numericUpDown9_f1 = strs[101].Substring(strs[101].IndexOf("#") + 1);
            names.radioButton11_f1 = strs[102].Substring(strs[102].IndexOf("#") + 1);
            names.radioButton10_f1 = strs[103].Substring(strs[103].IndexOf("#") + 1);
            names.radioButton9_f1 = strs[104].Substring(strs[104].IndexOf("#") + 1);
            names.groupBox27_f1 = strs[105].Substring(strs[105].IndexOf("#") + 1);
            names.groupBox26_f1 = strs[106].Substring(strs[106].IndexOf("#") + 1);
            names.groupBox25_f1 = strs[107].Substring(strs[107].IndexOf("#") + 1);
            names.groupBox29_f1 = strs[108].Substring(strs[108].IndexOf("#") + 1);
            names.groupBox28_f1 = strs[109].Substring(strs[109].IndexOf("#") + 1);
            names.groupBox9_f1 = strs[110].Substring(strs[110].IndexOf("#") + 1);
            names.groupBox30_f1 = strs[111].Substring(strs[111].IndexOf("#") + 1);
            names.dataGridView2_f1 = strs[112].Substring(strs[112].IndexOf("#") + 1);
            names.tabPage5_f1 = strs[113].Substring(strs[113].IndexOf("#") + 1);
            names.panel4_f1 = strs[114].Substring(strs[114].IndexOf("#") + 1);
            names.groupBox31_f1 = strs[115].Substring(strs[115].IndexOf("#") + 1);
            // Indices 116 to 123 are stored only; none of these fields is assigned to a control
            // below.
            names.txtTargetPath_f1 = strs[116].Substring(strs[116].IndexOf("#") + 1);
            names.label6_f1 = strs[117].Substring(strs[117].IndexOf("#") + 1);
            names.btnBrowse_f1 = strs[118].Substring(strs[118].IndexOf("#") + 1);
            names.btnReceive_f1 = strs[119].Substring(strs[119].IndexOf("#") + 1);
            names.label7_f1 = strs[120].Substring(strs[120].IndexOf("#") + 1);
            names.label8_f1 = strs[121].Substring(strs[121].IndexOf("#") + 1);
            names.progressBar1_f1 = strs[122].Substring(strs[122].IndexOf("#") + 1);
            names.dateTimePicker1_f1 = strs[123].Substring(strs[123].IndexOf("#") + 1);
            // Applying stored values to controls resumes at textBox10_f1, index 124. Every field
            // read from 124 to 143 is also assigned to a control further down, in the same order
            // as these reads.
            names.textBox10_f1 = strs[124].Substring(strs[124].IndexOf("#") + 1);
            names.label9_f1 = strs[125].Substring(strs[125].IndexOf("#") + 1);
            names.label15_f1 = strs[126].Substring(strs[126].IndexOf("#") + 1);
            names.label13_f1 = strs[127].Substring(strs[127].IndexOf("#") + 1);
            names.label11_f1 = strs[128].Substring(strs[128].IndexOf("#") + 1);
            names.label14_f1 = strs[129].Substring(strs[129].IndexOf("#") + 1);
            names.label12_f1 = strs[130].Substring(strs[130].IndexOf("#") + 1);
            names.label10_f1 = strs[131].Substring(strs[131].IndexOf("#") + 1);
            names.button16_f1 = strs[132].Substring(strs[132].IndexOf("#") + 1);
            names.button17_f1 = strs[133].Substring(strs[133].IndexOf("#") + 1);
            names.label19_f1 = strs[134].Substring(strs[134].IndexOf("#") + 1);
            names.label18_f1 = strs[135].Substring(strs[135].IndexOf("#") + 1);
            names.label16_f1 = strs[136].Substring(strs[136].IndexOf("#") + 1);
            names.numericUpDown10_f1 = strs[137].Substring(strs[137].IndexOf("#") + 1);
            names.button18_f1 = strs[138].Substring(strs[138].IndexOf("#") + 1);
            names.pictureBox1_f1 = strs[139].Substring(strs[139].IndexOf("#") + 1);
            names.label20_f1 = strs[140].Substring(strs[140].IndexOf("#") + 1);
            names.label21_f1 = strs[141].Substring(strs[141].IndexOf("#") + 1);
            names.button19_f1 = strs[142].Substring(strs[142].IndexOf("#") + 1);
            names.groupBox32_f1 = strs[143].Substring(strs[143].IndexOf("#") + 1);
            // The file is not ordered by destination. Indices 0 to 143 hold this form's captions
            // in one run, and from here on the reads jump to 299 and beyond. Entries 144 to 298
            // belong to other groups further down. Every index from 0 to 355 is read exactly once,
            // so a new entry has to go at 356 or later.
            names.groupBox2_f1_2 = strs[299].Substring(strs[299].IndexOf("#") + 1);
            names.groupBox3_f1_2 = strs[301].Substring(strs[301].IndexOf("#") + 1);
            names.groupBox26_f1_2 = strs[304].Substring(strs[304].IndexOf("#") + 1);
            // button2_f1 sits at 311, between the oru entries at 308 to 310 and label1_per at 312.
            // In the 299 to 333 range, this form's captions are interleaved with entries that
            // belong to other groups.
            names.button2_f1 = strs[311].Substring(strs[311].IndexOf("#") + 1);
            names.button34_f1_1 = strs[313].Substring(strs[313].IndexOf("#") + 1);
            names.button34_f1_2 = strs[314].Substring(strs[314].IndexOf("#") + 1);
            // From label22_f1 at 315 to label25_f1 at 333, the index rises by one on each line
            // with no gap. These nineteen reads therefore match consecutive lines of the file.
            names.label22_f1 = strs[315].Substring(strs[315].IndexOf("#") + 1);
            names.tabPage6_f1 = strs[316].Substring(strs[316].IndexOf("#") + 1);
            names.groupBox34_f1 = strs[317].Substring(strs[317].IndexOf("#") + 1);
            names.label29_f1 = strs[318].Substring(strs[318].IndexOf("#") + 1);
            names.label28_f1 = strs[319].Substring(strs[319].IndexOf("#") + 1);
            names.button21_f1 = strs[320].Substring(strs[320].IndexOf("#") + 1);
            names.checkBox5_f1 = strs[321].Substring(strs[321].IndexOf("#") + 1);
            names.groupBox33_f1 = strs[322].Substring(strs[322].IndexOf("#") + 1);
            names.checkBox8_f1 = strs[323].Substring(strs[323].IndexOf("#") + 1);
            names.button22_f1 = strs[324].Substring(strs[324].IndexOf("#") + 1);
            names.groupBox36_f1 = strs[325].Substring(strs[325].IndexOf("#") + 1);
            names.button34_f1 = strs[326].Substring(strs[326].IndexOf("#") + 1);
            names.columnHeader9_f1 = strs[327].Substring(strs[327].IndexOf("#") + 1);
            names.columnHeader10_f1 = strs[328].Substring(strs[328].IndexOf("#") + 1);
            names.button20_f1 = strs[329].Substring(strs[329].IndexOf("#") + 1);
            names.groupBox38_f1 = strs[330].Substring(strs[330].IndexOf("#") + 1);
            names.label24_f1 = strs[331].Substring(strs[331].IndexOf("#") + 1);
            names.label23_f1 = strs[332].Substring(strs[332].IndexOf("#") + 1);
            names.label25_f1 = strs[333].Substring(strs[333].IndexOf("#") + 1);
            // groupBox35_f1 and checkBox10_f1 sit at 350 and 351, after the message block at 334
            // to 349.
            names.groupBox35_f1 = strs[350].Substring(strs[350].IndexOf("#") + 1);
            names.checkBox10_f1 = strs[351].Substring(strs[351].IndexOf("#") + 1);
            // button24_f1 reads index 355, the line right after ms107 and ms108 at 353 and 354. In
            // the applied block it is assigned next to groupBox35, among the first-run controls.
            names.button24_f1 = strs[355].Substring(strs[355].IndexOf("#") + 1);
            // label1_per, parametr_ch and oru1 to oru3 come from 312 and 307 to 310 and are stored
            // only.
            names.label1_per = strs[312].Substring(strs[312].IndexOf("#") + 1);
            names.parametr_ch = strs[307].Substring(strs[307].IndexOf("#") + 1);
            names.oru1 = strs[308].Substring(strs[308].IndexOf("#") + 1);
            names.oru2 = strs[309].Substring(strs[309].IndexOf("#") + 1);
            names.oru3 = strs[310].Substring(strs[310].IndexOf("#") + 1);

            // The fields suffixed _bex come from 144 to 162, plus 293 and 352. They are stored
            // only; none is applied to this form's controls.
            names.groupBox1_bex = strs[144].Substring(strs[144].IndexOf("#") + 1);
            names.button1_bex = strs[145].Substring(strs[145].IndexOf("#") + 1);
            names.groupBox2_bex = strs[146].Substring(strs[146].IndexOf("#") + 1);
            names.button3_bex = strs[147].Substring(strs[147].IndexOf("#") + 1);
            names.button2_bex = strs[148].Substring(strs[148].IndexOf("#") + 1);
            names.groupBox3_bex = strs[149].Substring(strs[149].IndexOf("#") + 1);
            names.label12_bex = strs[150].Substring(strs[150].IndexOf("#") + 1);
            names.label11_bex = strs[151].Substring(strs[151].IndexOf("#") + 1);
            names.label10_bex = strs[152].Substring(strs[152].IndexOf("#") + 1);
            names.label9_bex = strs[153].Substring(strs[153].IndexOf("#") + 1);
            names.label8_bex = strs[154].Substring(strs[154].IndexOf("#") + 1);
            names.label7_bex = strs[155].Substring(strs[155].IndexOf("#") + 1);
            names.label6_bex = strs[156].Substring(strs[156].IndexOf("#") + 1);
            names.label5_bex = strs[157].Substring(strs[157].IndexOf("#") + 1);
            names.label4_bex = strs[158].Substring(strs[158].IndexOf("#") + 1);
            names.label3_bex = strs[159].Substring(strs[159].IndexOf("#") + 1);
            names.label2_bex = strs[160].Substring(strs[160].IndexOf("#") + 1);
            names.label1_bex = strs[161].Substring(strs[161].IndexOf("#") + 1);
            // bex is the field named only by its group suffix. The groups below have such fields
            // too: gor, gor2, gp, pat, pods, pods2, pods3, yach and dat.
            names.bex = strs[162].Substring(strs[162].IndexOf("#") + 1);
            names.button4_bex = strs[293].Substring(strs[293].IndexOf("#") + 1);
            names.button5_bex = strs[352].Substring(strs[352].IndexOf("#") + 1);

            // The gor, gp, pat, pods and yach fields come from 163 to 207. The exceptions are
            // button14_gp at 306 and the dat pair at 296 and 297. Of this group only gor2 is
            // applied here, to button20.
            names.button1_gor = strs[163].Substring(strs[163].IndexOf("#") + 1);
            names.gor = strs[164].Substring(strs[164].IndexOf("#") + 1);
            names.button1_gor2 = strs[165].Substring(strs[165].IndexOf("#") + 1);
            names.gor2 = strs[166].Substring(strs[166].IndexOf("#") + 1);
            names.groupBox1_gp = strs[167].Substring(strs[167].IndexOf("#") + 1);
            names.listBox1_gp = strs[168].Substring(strs[168].IndexOf("#") + 1);
            names.button6_gp = strs[169].Substring(strs[169].IndexOf("#") + 1);
            names.button4_gp = strs[170].Substring(strs[170].IndexOf("#") + 1);
            names.button2_gp = strs[171].Substring(strs[171].IndexOf("#") + 1);
            names.groupBox2_gp = strs[172].Substring(strs[172].IndexOf("#") + 1);
            names.listBox2_gp = strs[173].Substring(strs[173].IndexOf("#") + 1);
            names.button5_gp = strs[174].Substring(strs[174].IndexOf("#") + 1);
            names.button8_gp = strs[175].Substring(strs[175].IndexOf("#") + 1);
            names.button3_gp = strs[176].Substring(strs[176].IndexOf("#") + 1);
            names.button10_gp = strs[177].Substring(strs[177].IndexOf("#") + 1);
            names.button7_gp = strs[178].Substring(strs[178].IndexOf("#") + 1);
            names.button1_gp = strs[179].Substring(strs[179].IndexOf("#") + 1);
            names.groupBox3_gp = strs[180].Substring(strs[180].IndexOf("#") + 1);
            names.comboBox1_gp = strs[181].Substring(strs[181].IndexOf("#") + 1);
            names.button9_gp = strs[182].Substring(strs[182].IndexOf("#") + 1);
            names.listBox3_gp = strs[183].Substring(strs[183].IndexOf("#") + 1);
            names.groupBox4_gp = strs[184].Substring(strs[184].IndexOf("#") + 1);
            names.textBox1_gp = strs[185].Substring(strs[185].IndexOf("#") + 1);
            names.button11_gp = strs[186].Substring(strs[186].IndexOf("#") + 1);
            names.button12_gp = strs[187].Substring(strs[187].IndexOf("#") + 1);
            names.listBox4_gp = strs[188].Substring(strs[188].IndexOf("#") + 1);
            names.button13_gp = strs[189].Substring(strs[189].IndexOf("#") + 1);
            // button14_gp is read out of file order. Its line is 306, between ms90 at 305 and
            // parametr_ch at 307, not next to button13_gp at 189.
            names.button14_gp = strs[306].Substring(strs[306].IndexOf("#") + 1);
            names.gp = strs[190].Substring(strs[190].IndexOf("#") + 1);
            names.radioButton1_pat = strs[191].Substring(strs[191].IndexOf("#") + 1);
            names.radioButton2_pat = strs[192].Substring(strs[192].IndexOf("#") + 1);
            names.radioButton3_pat = strs[193].Substring(strs[193].IndexOf("#") + 1);
            names.textBox1_pat = strs[194].Substring(strs[194].IndexOf("#") + 1);
            names.button1_pat = strs[195].Substring(strs[195].IndexOf("#") + 1);
            names.button2_pat = strs[196].Substring(strs[196].IndexOf("#") + 1);
            names.label1_pat = strs[197].Substring(strs[197].IndexOf("#") + 1);
            names.pat = strs[198].Substring(strs[198].IndexOf("#") + 1);
            names.button1_pods = strs[199].Substring(strs[199].IndexOf("#") + 1);
            names.pods = strs[200].Substring(strs[200].IndexOf("#") + 1);
            names.button1_pods2 = strs[201].Substring(strs[201].IndexOf("#") + 1);
            names.pods2 = strs[202].Substring(strs[202].IndexOf("#") + 1);
            names.groupBox2_pods2 = strs[203].Substring(strs[203].IndexOf("#") + 1);
            names.button1_pods3 = strs[204].Substring(strs[204].IndexOf("#") + 1);
            names.pods3 = strs[205].Substring(strs[205].IndexOf("#") + 1);
            names.button1_yach = strs[206].Substring(strs[206].IndexOf("#") + 1);
            names.yach = strs[207].Substring(strs[207].IndexOf("#") + 1);
            // The dat pair is read together with the gp to yach groups, but in the file its lines
            // lie between ms85 at 295 and ms86 at 298.
            names.button1_dat = strs[296].Substring(strs[296].IndexOf("#") + 1);
            names.dat = strs[297].Substring(strs[297].IndexOf("#") + 1);

            // Messages ms1 to ms83 fill 208 to 290 in order, so msN is at 207 + N within this run;
            // ms7 is at 214.
            names.ms1 = strs[208].Substring(strs[208].IndexOf("#") + 1);
            names.ms2 = strs[209].Substring(strs[209].IndexOf("#") + 1);
            names.ms3 = strs[210].Substring(strs[210].IndexOf("#") + 1);
            names.ms4 = strs[211].Substring(strs[211].IndexOf("#") + 1);
            names.ms5 = strs[212].Substring(strs[212].IndexOf("#") + 1);
            names.ms6 = strs[213].Substring(strs[213].IndexOf("#") + 1);
            names.ms7 = strs[214].Substring(strs[214].IndexOf("#") + 1);
            names.ms8 = strs[215].Substring(strs[215].IndexOf("#") + 1);
            names.ms9 = strs[216].Substring(strs[216].IndexOf("#") + 1);
            names.ms10 = strs[217].Substring(strs[217].IndexOf("#") + 1);
            names.ms11 = strs[218].Substring(strs[218].IndexOf("#") + 1);
            names.ms12 = strs[219].Substring(strs[219].IndexOf("#") + 1);
            names.ms13 = strs[220].Substring(strs[220].IndexOf("#") + 1);
            names.ms14 = strs[221].Substring(strs[221].IndexOf("#") + 1);
            names.ms15 = strs[222].Substring(strs[222].IndexOf("#") + 1);
            names.ms16 = strs[223].Substring(strs[223].IndexOf("#") + 1);
            names.ms17 = strs[224].Substring(strs[224].IndexOf("#") + 1);
            names.ms18 = strs[225].Substring(strs[225].IndexOf("#") + 1);
            names.ms19 = strs[226].Substring(strs[226].IndexOf("#") + 1);
            names.ms20 = strs[227].Substring(strs[227].IndexOf("#") + 1);
            names.ms21 = strs[228].Substring(strs[228].IndexOf("#") + 1);
            names.ms22 = strs[229].Substring(strs[229].IndexOf("#") + 1);
            names.ms23 = strs[230].Substring(strs[230].IndexOf("#") + 1);
            names.ms24 = strs[231].Substring(strs[231].IndexOf("#") + 1);
            names.ms25 = strs[232].Substring(strs[232].IndexOf("#") + 1);
            names.ms26 = strs[233].Substring(strs[233].IndexOf("#") + 1);
            names.ms27 = strs[234].Substring(strs[234].IndexOf("#") + 1);
            names.ms28 = strs[235].Substring(strs[235].IndexOf("#") + 1);
            names.ms29 = strs[236].Substring(strs[236].IndexOf("#") + 1);
            names.ms30 = strs[237].Substring(strs[237].IndexOf("#") + 1);
            names.ms31 = strs[238].Substring(strs[238].IndexOf("#") + 1);
            names.ms32 = strs[239].Substring(strs[239].IndexOf("#") + 1);
            names.ms33 = strs[240].Substring(strs[240].IndexOf("#") + 1);
            names.ms34 = strs[241].Substring(strs[241].IndexOf("#") + 1);
            names.ms35 = strs[242].Substring(strs[242].IndexOf("#") + 1);
            names.ms36 = strs[243].Substring(strs[243].IndexOf("#") + 1);
            names.ms37 = strs[244].Substring(strs[244].IndexOf("#") + 1);
            names.ms38 = strs[245].Substring(strs[245].IndexOf("#") + 1);
            names.ms39 = strs[246].Substring(strs[246].IndexOf("#") + 1);
            names.ms40 = strs[247].Substring(strs[247].IndexOf("#") + 1);
            names.ms41 = strs[248].Substring(strs[248].IndexOf("#") + 1);
            names.ms42 = strs[249].Substring(strs[249].IndexOf("#") + 1);
            names.ms43 = strs[250].Substring(strs[250].IndexOf("#") + 1);
            names.ms44 = strs[251].Substring(strs[251].IndexOf("#") + 1);
            names.ms45 = strs[252].Substring(strs[252].IndexOf("#") + 1);
            names.ms46 = strs[253].Substring(strs[253].IndexOf("#") + 1);
            names.ms47 = strs[254].Substring(strs[254].IndexOf("#") + 1);
            names.ms48 = strs[255].Substring(strs[255].IndexOf("#") + 1);
            names.ms49 = strs[256].Substring(strs[256].IndexOf("#") + 1);
            names.ms50 = strs[257].Substring(strs[257].IndexOf("#") + 1);
            names.ms51 = strs[258].Substring(strs[258].IndexOf("#") + 1);
            names.ms52 = strs[259].Substring(strs[259].IndexOf("#") + 1);
            names.ms53 = strs[260].Substring(strs[260].IndexOf("#") + 1);
            names.ms54 = strs[261].Substring(strs[261].IndexOf("#") + 1);
            names.ms55 = strs[262].Substring(strs[262].IndexOf("#") + 1);
            names.ms56 = strs[263].Substring(strs[263].IndexOf("#") + 1);
            names.ms57 = strs[264].Substring(strs[264].IndexOf("#") + 1);
            names.ms58 = strs[265].Substring(strs[265].IndexOf("#") + 1);
            names.ms59 = strs[266].Substring(strs[266].IndexOf("#") + 1);
            names.ms60 = strs[267].Substring(strs[267].IndexOf("#") + 1);
            names.ms61 = strs[268].Substring(strs[268].IndexOf("#") + 1);
            names.ms62 = strs[269].Substring(strs[269].IndexOf("#") + 1);
            names.ms63 = strs[270].Substring(strs[270].IndexOf("#") + 1);
            names.ms64 = strs[271].Substring(strs[271].IndexOf("#") + 1);
            names.ms65 = strs[272].Substring(strs[272].IndexOf("#") + 1);
            names.ms66 = strs[273].Substring(strs[273].IndexOf("#") + 1);
            names.ms67 = strs[274].Substring(strs[274].IndexOf("#") + 1);
            names.ms68 = strs[275].Substring(strs[275].IndexOf("#") + 1);
            names.ms69 = strs[276].Substring(strs[276].IndexOf("#") + 1);
            names.ms70 = strs[277].Substring(strs[277].IndexOf("#") + 1);
            names.ms71 = strs[278].Substring(strs[278].IndexOf("#") + 1);
            names.ms72 = strs[279].Substring(strs[279].IndexOf("#") + 1);
            names.ms73 = strs[280].Substring(strs[280].IndexOf("#") + 1);
            names.ms74 = strs[281].Substring(strs[281].IndexOf("#") + 1);
            names.ms75 = strs[282].Substring(strs[282].IndexOf("#") + 1);
            names.ms76 = strs[283].Substring(strs[283].IndexOf("#") + 1);
            names.ms77 = strs[284].Substring(strs[284].IndexOf("#") + 1);
            names.ms78 = strs[285].Substring(strs[285].IndexOf("#") + 1);
            names.ms79 = strs[286].Substring(strs[286].IndexOf("#") + 1);
            names.ms80 = strs[287].Substring(strs[287].IndexOf("#") + 1);
            names.ms81 = strs[288].Substring(strs[288].IndexOf("#") + 1);
            names.ms82 = strs[289].Substring(strs[289].IndexOf("#") + 1);
            // ms83 at 290 ends the fixed-offset run. Index 291 and 292 are the numeric panelx and
            // panely, and 293 is button4_bex.
            names.ms83 = strs[290].Substring(strs[290].IndexOf("#") + 1);
            // From ms84 on, the numbering continues but the indices skip entries used by other
            // fields (291 to 293, 296, 297, 299, 301, 304, 306 to 333, 350 to 352). Beyond ms83
            // there is no fixed offset: ms84 is at 294, ms91 at 334 and ms108 at 354.
            names.ms84 = strs[294].Substring(strs[294].IndexOf("#") + 1);
            names.ms85 = strs[295].Substring(strs[295].IndexOf("#") + 1);
            // ms86 jumps from 295 to 298 because 296 and 297 hold the dat pair.
            names.ms86 = strs[298].Substring(strs[298].IndexOf("#") + 1);
            // ms87 to ms90 alternate with this form's entries. Index 299, 301 and 304 hold
            // groupBox2_f1_2, groupBox3_f1_2 and groupBox26_f1_2, so the messages take 300, 302,
            // 303 and 305.
            names.ms87 = strs[300].Substring(strs[300].IndexOf("#") + 1);
            names.ms88 = strs[302].Substring(strs[302].IndexOf("#") + 1);
            names.ms89 = strs[303].Substring(strs[303].IndexOf("#") + 1);
            names.ms90 = strs[305].Substring(strs[305].IndexOf("#") + 1);
            // ms91 to ms106 form one contiguous run from 334 to 349, so inside it msN is at N +
            // 243. For example, ms95, which label1 shows, is at 338.
            names.ms91 = strs[334].Substring(strs[334].IndexOf("#") + 1);
            names.ms92 = strs[335].Substring(strs[335].IndexOf("#") + 1);
            names.ms93 = strs[336].Substring(strs[336].IndexOf("#") + 1);
            names.ms94 = strs[337].Substring(strs[337].IndexOf("#") + 1);
            names.ms95 = strs[338].Substring(strs[338].IndexOf("#") + 1);
            names.ms96 = strs[339].Substring(strs[339].IndexOf("#") + 1);
            names.ms97 = strs[340].Substring(strs[340].IndexOf("#") + 1);
            names.ms98 = strs[341].Substring(strs[341].IndexOf("#") + 1);
            names.ms99 = strs[342].Substring(strs[342].IndexOf("#") + 1);
            names.ms100 = strs[343].Substring(strs[343].IndexOf("#") + 1);
            names.ms101 = strs[344].Substring(strs[344].IndexOf("#") + 1);
            names.ms102 = strs[345].Substring(strs[345].IndexOf("#") + 1);
            names.ms103 = strs[346].Substring(strs[346].IndexOf("#") + 1);
            names.ms104 = strs[347].Substring(strs[347].IndexOf("#") + 1);
            names.ms105 = strs[348].Substring(strs[348].IndexOf("#") + 1);
            names.ms106 = strs[349].Substring(strs[349].IndexOf("#") + 1);
            // ms107 and ms108, at 353 and 354, come after the three entries at 350 to 352
            // (groupBox35_f1, checkBox10_f1 and button5_bex). For this pair, msN is at N + 246.
            names.ms107 = strs[353].Substring(strs[353].IndexOf("#") + 1);
            names.ms108 = strs[354].Substring(strs[354].IndexOf("#") + 1);
            // panelx and panely are the only numeric entries. For "w#120" the result is 120.
            // Convert.ToInt32 accepts surrounding spaces and a sign. It throws FormatException for
            // an empty or non-integer value such as "12.5", and OverflowException beyond the Int32
            // range. Either exception ends the method before any control text is set.
            names.panelx = Convert.ToInt32(strs[291].Substring(strs[291].IndexOf("#") + 1));
            // Convert.ToInt32 on a string parses with the current culture's number format. Plain
            // digits with an optional leading sign read the same on every system. panely is parsed
            // only if panelx succeeded.
            names.panely = Convert.ToInt32(strs[292].Substring(strs[292].IndexOf("#") + 1));

            // Control text is applied only after every names field is filled. A failure while
            // reading therefore leaves all designer captions untouched. Most controls take the
            // field of the same name, but several do not (see below). When renaming or moving a
            // field, follow these assignments rather than the names.
            groupBox1.Text = names.groupBox1_f1;
            button1.Text = names.button1_f1;
            // A TextBox's Text is its editable contents, so these entries set initial field values
            // rather than captions.
            textBox2.Text = names.textBox2_f1;
            textBox1.Text = names.textBox1_f1;
            groupBox2.Text = names.groupBox2_f1; 
            // Setting a ListBox's Text searches its items for a matching entry and selects it,
            // rather than showing a caption. The constructor adds the port names only after
            // text_init returns, so they cannot be matched at this point.
            listBox1.Text = names.listBox1_f1;
            groupBox3.Text = names.groupBox3_f1;
            groupBox5.Text = names.groupBox5_f1;
            // For a NumericUpDown, Text is the number shown in its edit box. These entries
            // therefore give the starting displayed value, not a label.
            numericUpDown8.Text = names.numericUpDown8_f1;
            numericUpDown7.Text = names.numericUpDown7_f1;
            numericUpDown6.Text = names.numericUpDown6_f1;
            groupBox4.Text = names.groupBox4_f1;
            numericUpDown5.Text = names.numericUpDown5_f1;
            numericUpDown4.Text = names.numericUpDown4_f1;
            numericUpDown3.Text = names.numericUpDown3_f1;
            checkBox1.Text = names.checkBox1_f1;
            button3.Text = names.button3_f1;
            panel2.Text = names.panel2_f1;
            numericUpDown2.Text = names.numericUpDown2_f1;
            label2.Text = names.label2_f1;
            panel1.Text = names.panel1_f1;
            numericUpDown1.Text = names.numericUpDown1_f1;
            textBox5.Text = names.textBox5_f1;
            textBox4.Text = names.textBox4_f1;
            textBox3.Text = names.textBox3_f1;
            // comboBox1 gets its folder-name items only after text_init returns, so this Text is
            // set while those items are not yet in the box.
            comboBox1.Text = names.comboBox1_f1;
            tabControl1.Text = names.tabControl1_f1;
            tabPage1.Text = names.tabPage1_f1;
            tabPage2.Text = names.tabPage2_f1;
            comboBox3.Text = names.comboBox3_f1;
            button4.Text = names.button4_f1;
            listBox2.Text = names.listBox2_f1;
            dataGridView1.Text = names.dataGridView1_f1;
            listBox3.Text = names.listBox3_f1;
            button5.Text = names.button5_f1;
            tabPage3.Text = names.tabPage3_f1;
            groupBox7.Text = names.groupBox7_f1;
            listBox4.Text = names.listBox4_f1;
            comboBox4.Text = names.comboBox4_f1;
            listView1.Text = names.listView1_f1;
            // A ColumnHeader's Text is the heading shown at the top of its column when the
            // ListView is in details view.
            columnHeader1.Text = names.columnHeader1_f1;
            columnHeader2.Text = names.columnHeader2_f1;
            panel3.Text = names.panel3_f1;
            button8.Text = names.button8_f1;
            button7.Text = names.button7_f1;
            button6.Text = names.button6_f1;
            radioButton2.Text = names.radioButton2_f1;
            radioButton1.Text = names.radioButton1_f1;
            radioButton3.Text = names.radioButton3_f1;
            radioButton4.Text = names.radioButton4_f1;
            listView2.Text = names.listView2_f1;
            columnHeader3.Text = names.columnHeader3_f1;
            columnHeader4.Text = names.columnHeader4_f1;
            button11.Text = names.button11_f1;
            button10.Text = names.button10_f1;
            button9.Text = names.button9_f1;
            button12.Text = names.button12_f1;
            groupBox6.Text = names.groupBox6_f1;
            radioButton5.Text = names.radioButton5_f1;
            radioButton6.Text = names.radioButton6_f1;
            columnHeader5.Text = names.columnHeader5_f1;
            checkBox3.Text = names.checkBox3_f1;
            checkBox2.Text = names.checkBox2_f1;
            tabPage4.Text = names.tabPage4_f1;
            groupBox8.Text = names.groupBox8_f1;
            comboBox5.Text = names.comboBox5_f1;
            checkedListBox1.Text = names.checkedListBox1_f1;
            textBox9.Text = names.textBox9_f1;
            textBox8.Text = names.textBox8_f1;
            textBox7.Text = names.textBox7_f1;
            checkBox7.Text = names.checkBox7_f1;
            checkBox6.Text = names.checkBox6_f1;
            checkedListBox3.Text = names.checkedListBox3_f1;
            checkedListBox2.Text = names.checkedListBox2_f1;
            checkBox4.Text = names.checkBox4_f1;
            button13.Text = names.button13_f1;
            button15.Text = names.button15_f1;
            button14.Text = names.button14_f1;
            groupBox12.Text = names.groupBox12_f1;
            groupBox11.Text = names.groupBox11_f1;
            groupBox10.Text = names.groupBox10_f1;
            groupBox15.Text = names.groupBox15_f1;
            groupBox14.Text = names.groupBox14_f1;
            groupBox13.Text = names.groupBox13_f1;
            groupBox16.Text = names.groupBox16_f1;
            groupBox17.Text = names.groupBox17_f1;
            radioButton7.Text = names.radioButton7_f1;
            radioButton8.Text = names.radioButton8_f1;
            label4.Text = names.label4_f1;
            label3.Text = names.label3_f1;
            groupBox18.Text = names.groupBox18_f1;
            groupBox22.Text = names.groupBox22_f1;
            groupBox21.Text = names.groupBox21_f1;
            groupBox20.Text = names.groupBox20_f1;
            groupBox19.Text = names.groupBox19_f1;
            groupBox23.Text = names.groupBox23_f1;
            groupBox24.Text = names.groupBox24_f1;
            label5.Text = names.label5_f1;
            numericUpDown9.Text = names.numericUpDown9_f1;
            radioButton11.Text = names.radioButton11_f1;
            radioButton10.Text = names.radioButton10_f1;
            radioButton9.Text = names.radioButton9_f1;
            groupBox27.Text = names.groupBox27_f1;
            groupBox26.Text = names.groupBox26_f1;
            groupBox25.Text = names.groupBox25_f1;
            groupBox29.Text = names.groupBox29_f1;
            groupBox28.Text = names.groupBox28_f1;
            groupBox9.Text = names.groupBox9_f1;
            groupBox30.Text = names.groupBox30_f1;
            dataGridView2.Text = names.dataGridView2_f1;
            tabPage5.Text = names.tabPage5_f1;
            panel4.Text = names.panel4_f1;
            // groupBox35 and button24 take their text from 350 and 355, far from the 0 to 143 run
            // that supplies the controls around them.
            groupBox35.Text = names.groupBox35_f1;
            button24.Text = names.button24_f1;
            textBox10.Text = names.textBox10_f1;
            label9.Text = names.label9_f1;
            label15.Text = names.label15_f1;
            label13.Text = names.label13_f1;
            label11.Text = names.label11_f1;
            label14.Text = names.label14_f1;
            label12.Text = names.label12_f1;
            label10.Text = names.label10_f1;
            button16.Text = names.button16_f1;
            button17.Text = names.button17_f1;
            label19.Text = names.label19_f1;
            label18.Text = names.label18_f1;
            label16.Text = names.label16_f1;
            numericUpDown10.Text = names.numericUpDown10_f1;
            button18.Text = names.button18_f1;
            pictureBox1.Text = names.pictureBox1_f1;
            label20.Text = names.label20_f1;
            label21.Text = names.label21_f1;
            button19.Text = names.button19_f1;
            groupBox32.Text = names.groupBox32_f1;
            // button20 shows gor2 (index 166). The text read into button20_f1 (index 329) goes to
            // button23 instead.
            button20.Text = names.gor2;
            // From button2 down to label25, every source index lies in the 311 to 333 part of the
            // file. Except for the reuses noted below, each control takes the field named after
            // it.
            button2.Text = names.button2_f1;
            tabPage6.Text = names.tabPage6_f1;
            groupBox34.Text = names.groupBox34_f1;
            label29.Text = names.label29_f1;
            label28.Text = names.label28_f1;
            button21.Text = names.button21_f1;
            checkBox5.Text = names.checkBox5_f1;
            groupBox33.Text = names.groupBox33_f1;
            checkBox8.Text = names.checkBox8_f1;
            button22.Text = names.button22_f1;
            label22.Text = names.label22_f1;
            groupBox36.Text = names.groupBox36_f1;
            // checkBox9 shows button34_f1 (index 326); button34_f1_1 and button34_f1_2 are stored
            // only.
            checkBox9.Text = names.button34_f1;
            columnHeader9.Text = names.columnHeader9_f1;
            columnHeader10.Text = names.columnHeader10_f1;
            // columnHeader7 and columnHeader8 reuse the label28 and label29 captions (indices 319
            // and 318). Editing either entry therefore changes both the label and its column
            // header.
            columnHeader7.Text = names.label28_f1;
            columnHeader8.Text = names.label29_f1;
            button23.Text = names.button20_f1;
            groupBox38.Text = names.groupBox38_f1;
            label24.Text = names.label24_f1;
            label23.Text = names.label23_f1;
            label25.Text = names.label25_f1;
            // label30 and label31 both show message ms7 (index 214).
            label30.Text = names.ms7;
            label31.Text = names.ms7;
            // label1 shows ms95 (index 338), so the label1_f1 value read from index 23 is not
            // applied here.
            label1.Text = names.ms95;
        }

    }
}
