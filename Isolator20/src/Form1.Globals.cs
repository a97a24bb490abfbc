/*
 * Holds state shared across the whole program as static members of nested classes, so any code can
 * read or write a value as ClassName.Field without creating objects. Global1 keeps the serial-port
 * handles, measurement buffers, chart controls, hierarchy strings and values used when saving,
 * while names keeps one string per control of several forms, grouped by the suffix after the last
 * underscore. A 44-byte static array sits directly on Form1. No member has accessors or locking,
 * so each read sees whatever the last writer stored, and reference fields without an initializer
 * stay null until other code assigns them. Only fields with initializers get values by themselves,
 * when Global1's static initialization runs.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;
using ZedGraph;
using System.Drawing;
using System.Data.OleDb;
using Microsoft.Win32;



namespace Isolator_2._0
{
    public partial class Form1 : Form
    
    {
       





	/*приём WAV - файлов*/

	#region static private byte[] wavHeader

	static private byte[] wavHeader = new byte[] 
    { 
        0x52, 0x49, 0x46, 0x46, 0x24, 0x80, 0x00, 0x00, 0x57, 0x41, 0x56, 0x45, 
        0x66, 0x6D, 0x74, 0x20, 0x10, 0x00, 0x00, 0x00, 0x01, 0x00, 0x01, 0x00, 
        0x80, 0xBB, 0x00, 0x00, 0x00, 0x77, 0x01, 0x00, 0x02, 0x00, 0x10, 0x00, 
        0x64, 0x61, 0x74, 0x61, 0x00, 0x80, 0x00, 0x00 
    };

	#endregion static private byte[] wavHeader

	/*приём WAV - файлов*/







		#region class Global1
		/// <summary>
		/// класс  c глобальными переменными без создания объектов доступ как &lt;имя класса&gt;.&lt;имя переменной&gt;. 
		/// </summary>
		public class Global1
		{
            /// <summary>
            /// имя номера интерфейса 
            /// </summary>
			public static string[] ports; // имя номера интерфейса 

            /// <summary>
            /// интерфейс
            /// </summary>
			public static SerialPort port; // интерфейс
			
            /// <summary>
            /// кол-во акт. Мет.
            /// </summary>
            public static byte[] inf; // кол-во акт. Мет.
			/// <summary>
			/// Rectangular two-dimensional array indexed as dates[i, j]; its size comes from
			/// whichever code allocates it, and GetLength(0) and GetLength(1) give the two bounds.
			/// </summary>
			public static byte[,] dates; // акт. Метки
			/// <summary>
			/// No initializer, so this is null until assigned; code that may run before the
			/// allocating code has to check for null.
			/// </summary>
			public static byte[] per;
			/// <summary>
			/// Static buffer: two routines filling it at the same time would overwrite each other's
			/// data, since there is only one copy per process.
			/// </summary>
			public static int[] k1; // буфер для обработки 


			/// <summary>
			/// Integer array starting as null; once allocated, every element starts at 0.
			/// </summary>
			public static int[] kolotm; // кол-во отсчетов по временам

			/// <summary>
			/// Second rectangular buffer, of doubles, indexed ismers2[i, j]; once allocated, its
			/// elements start at 0.0.
			/// </summary>
			public static double[,] ismers2; // буфер для обработки 


			/// <summary>
			/// Color is a struct, so each element of a newly allocated array equals Color.Empty
			/// until a color is stored in it.
			/// </summary>
			public static System.Drawing.Color[] cvet; // для графика

			
			/// <summary>
			/// Starts as null; string concatenation treats null as empty text, but calling a method
			/// such as Length on it throws.
			/// </summary>
			public static string new_name; 
			/// <summary>
			/// Static bool, so it is false until some code sets it, and the setting stays until
			/// changed.
			/// </summary>
			public static bool sclad; // влияет на отправляемые строки в бд на склад
			/// <summary>
			/// Array reference only; replacing it with a new array leaves any earlier reference
			/// held elsewhere pointing at the old contents.
			/// </summary>
			public static string[] perem_raz; // ассив для последнего изм

			/// <summary>
			/// perem1 and perem2 are separate fields with no link between them, so code that sets
			/// one has to set the other to keep the pair consistent.
			/// </summary>
			public static string perem1; // место переезда на
			public static string perem2; // место переезда с

			// иерархия
			public static string gorod; 
			/// <summary>
			/// Like gorod, these three strings start as null and are set independently; building a
			/// path from them with + yields missing segments rather than an error if one is unset.
			/// </summary>
			public static string podst;
			public static string oru;
			public static string yach;
			/// <summary>
			/// Plain string, not checked as a path here; nothing creates the folder it names.
			/// </summary>
			public static string put_izmer; // путь для выгрузки ХМЛю для ватсмана


			
			/// <summary>
			/// Array of strings, null until allocated; its elements are null until filled.
			/// </summary>
			public static string[] puti; // путь для скачки в папке с ИД(вдруг сложится... что возможно а)
			/// <summary>
			/// short elements are signed 16-bit values, so each holds -32768 to 32767, and
			/// arithmetic on them is done in int.
			/// </summary>
			public static short[] obr;

			/// <summary>
			/// obr1 keeps double values beside the short buffer obr; the two arrays are independent
			/// and can differ in length.
			/// </summary>
			public static double[] obr1;
			/// <summary>
			/// Rectangular int array indexed z[i, j].
			/// </summary>
			public static int[,] z;
			/// <summary>
			/// str, fin and fin2 are independent double arrays, each null until allocated.
			/// </summary>
			public static double[] str;
			public static double[] fin;
			public static double[] fin2;
			/// <summary>
			/// Integer array; a new allocation starts with every element at 0.
			/// </summary>
			public static int[] xxx;
			/// <summary>
			/// alglib.complex is a struct, so each element of a new array starts with both parts at
			/// zero.
			/// </summary>
			public static alglib.complex[] sub;
			/// <summary>
			/// Holding ZedGraph controls in static fields keeps them referenced after their form
			/// closes, until the field is overwritten or set to null.
			/// </summary>
			public static ZedGraphControl zedGraph;
			public static ZedGraphControl zedGraph2;
			/// <summary>
			/// Third independent chart reference; the three fields may point at different controls
			/// or at the same one.
			/// </summary>
			public static ZedGraphControl zedGraph3;

			// инфа об одном 
			public static string[] filePath;
			/// <summary>
			/// Array of doubles, null until allocated.
			/// </summary>
			public static double[] log;
			/// <summary>
			/// Double with no initializer, so it starts at 0.0.
			/// </summary>
			public static double max;


			// лог неполадки
			public static string pyt;


			/// <summary>
			/// Plain int, not clamped here; a ProgressBar throws if given a value outside its
			/// Minimum to Maximum range.
			/// </summary>
			public static int progres; //прогрессбар

			/// <summary>
			/// Voltage and naming values are kept as strings, so any numeric use needs parsing
			/// first.
			/// </summary>
			public static string raz_volt; // напряжение
			public static string raz_levstor; // левостороннее напряжение
			public static string raz_pravstor; // правосторонее напряжение
			public static string raz_nazvan; // имя просто
			/// <summary>
			/// Integer code with no initializer, so it starts at 0 until set.
			/// </summary>
			public static int raz_oporn; // тип опорного импульса
			/// <summary>
			/// raz_shl and the six raz_shl* fields after it are separate ints, each starting at 0.
			/// </summary>
			public static int raz_shl; // шляпка
			public static int raz_shlla; // лев шляпка
			public static int raz_shllb; // лев шляпка
			/// <summary>
			/// raz_shlla, raz_shllb and raz_shllc are three distinct fields despite sharing the
			/// same comment.
			/// </summary>
			public static int raz_shllc; // лев шляпка
			public static int raz_shlra; // прав шляпка
			public static int raz_shlrb; // прав шляпка
			/// <summary>
			/// raz_shlra, raz_shlrb and raz_shlrc likewise are separate ints starting at 0.
			/// </summary>
			public static int raz_shlrc; // прав шляпка

			// разделение по всему
			public static int strok;
			/// <summary>
			/// Integer starting at 0, set independently of strok.
			/// </summary>
			public static int stolb;
			/// <summary>
			/// Integer identifier starting at 0 until code assigns one.
			/// </summary>
			public static int id_izol;
			// для сохранения
			public static string naz_izol;
			/// <summary>
			/// Second string alongside naz_izol; the two are not kept in step by anything here.
			/// </summary>
			public static string naz_izol2;
			/// <summary>
			/// data, A, B and newdata are plain strings with no format enforced here.
			/// </summary>
			public static string data;
			public static string A;
			public static string B;
			/// <summary>
			/// zapisi and razedin are string arrays, each null until allocated.
			/// </summary>
			public static string[] zapisi;
			public static string[] razedin;
			public static string newdata;

			/// <summary>
			/// comment, razed_rename and volt start as null.
			/// </summary>
			public static string comment;
			public static string razed_rename;
			public static string[] volt;

			/// <summary>
			/// Separate from strok; changing one does not affect the other.
			/// </summary>
			public static int strok1;

			/// <summary>
			/// Initialized explicitly to false, the same value a bool field would get by default.
			/// </summary>
			public static bool podkl = false;
			/// <summary>
			/// Starts as an empty string, not null, so calling string methods on it is valid before
			/// any assignment, unlike most strings in this class.
			/// </summary>
			public static string puttoscach = "";

			/// <summary>
			/// Counter starting at 0; being static, it keeps counting across uses until reset.
			/// </summary>
			public static int schet_tim = 0;
			/// <summary>
			/// Running double starting at 0.0; it keeps its value between uses until reset.
			/// </summary>
			public static double sum_v = 0;

			/// <summary>
			/// Integer starting at 0.
			/// </summary>
			public static int s = 0;

			/// <summary>
			/// okvib and scan both start false; zap_i starts at 0.
			/// </summary>
			public static bool okvib=false;
			public static bool scan = false;
			public static int zap_i = 0;


            /// <summary>
            /// Static but neither const nor readonly, so any code can change this 32768 and every
            /// later reader sees the new value.
            /// </summary>
            public static int dlinna = 32768;

            /// <summary>
            /// Computed once, when Global1's static fields are initialized, from the current user's
            /// Personal (Documents) folder; later changes to that folder setting are not picked up
            /// unless this field is reassigned.
            /// </summary>
            public static string mesto = Environment.GetFolderPath(Environment.SpecialFolder.Personal);



            /// <summary>
            /// Built from mesto, so it relies on mesto being declared above it: static initializers
            /// run in textual order, and if they were swapped, mesto would still be null,
            /// string.Format would insert an empty string, and the result would begin with a
            /// backslash instead of the folder path. The result always ends with a backslash, so a
            /// file name can be appended directly.
            /// </summary>
            public static string baza2 = string.Format("{0}\\TorraVo\\baza\\", mesto);
		}
		#endregion class Global1

		#region class names
		/// <summary>
		/// Every member is a public static string with no initializer, so all start as null; the
		/// headings and suffixes (_f1, _bex, _gor, _gp, _pat, _pods and others) group them by form,
		/// and nothing here fills them in.
		/// </summary>
		public class names
        {
			// названия элемнтов
			
			//ф1
	        public static string folderBrowserDialog1_f1;
            public static string groupBox1_f1;
            public static string button1_f1;
            public static string textBox2_f1;
            public static string textBox1_f1;
            public static string groupBox2_f1;
            public static string listBox1_f1;
            public static string groupBox3_f1;
            /// <summary>
            /// A separate field from groupBox3_f1; assigning one leaves the other unchanged.
            /// </summary>
            public static string groupBox3_f1_2;
            public static string groupBox5_f1;
            public static string numericUpDown8_f1;
            public static string numericUpDown7_f1;
            public static string numericUpDown6_f1;
            public static string groupBox4_f1;
            public static string numericUpDown5_f1;
            public static string numericUpDown4_f1;
            public static string numericUpDown3_f1;
            public static string checkBox1_f1;
            public static string button3_f1;
            public static string panel2_f1;
            public static string numericUpDown2_f1;
            public static string label2_f1;
            public static string panel1_f1;
            public static string numericUpDown1_f1;
            public static string label1_f1;
            public static string textBox5_f1;
            public static string textBox4_f1;
            public static string textBox3_f1;
            public static string comboBox1_f1;
            public static string tabControl1_f1;
            public static string tabPage1_f1;
            public static string tabPage2_f1;
            public static string comboBox3_f1;
            public static string button4_f1;
            public static string listBox2_f1;
            public static string dataGridView1_f1;
            public static string listBox3_f1;
            public static string button5_f1;
            public static string tabPage3_f1;
            public static string groupBox7_f1;
            /// <summary>
            /// Likewise separate from groupBox2_f1.
            /// </summary>
            public static string groupBox2_f1_2;
            public static string listBox4_f1;
            public static string comboBox4_f1;
            public static string listView1_f1;
            public static string columnHeader1_f1;
            public static string columnHeader2_f1;
            public static string panel3_f1;
            public static string button8_f1;
            public static string button7_f1;
            public static string button6_f1;
            public static string radioButton2_f1;
            public static string radioButton1_f1;
            public static string radioButton3_f1;
            public static string radioButton4_f1;
            public static string listView2_f1;
            public static string columnHeader3_f1;
            public static string columnHeader4_f1;
            public static string button11_f1;
            public static string button10_f1;
            public static string button9_f1;
            public static string button12_f1;
            public static string groupBox6_f1;
            public static string radioButton5_f1;
            public static string radioButton6_f1;
            public static string columnHeader5_f1;
            public static string checkBox3_f1;
            public static string checkBox2_f1;
            public static string tabPage4_f1;
            public static string groupBox8_f1;
            public static string comboBox5_f1;
            public static string webBrowser1_f1;
            public static string checkedListBox1_f1;
            public static string textBox9_f1;
            public static string textBox8_f1;
            public static string textBox7_f1;
            public static string checkBox7_f1;
            public static string checkBox6_f1;
            public static string checkedListBox3_f1;
            public static string checkedListBox2_f1;
            public static string checkBox4_f1;
            public static string button13_f1;
            public static string button15_f1;
            public static string button14_f1;
            public static string groupBox12_f1;
            public static string groupBox11_f1;
            public static string groupBox10_f1;
            public static string groupBox15_f1;
            public static string groupBox14_f1;
            public static string groupBox13_f1;
            public static string groupBox16_f1;
            public static string groupBox17_f1;
            public static string radioButton7_f1;
            public static string radioButton8_f1;
            public static string label4_f1;
            public static string label3_f1;
            public static string groupBox18_f1;
            public static string groupBox22_f1;
            public static string groupBox21_f1;
            public static string groupBox20_f1;
            public static string groupBox19_f1;
            public static string groupBox23_f1;
            public static string groupBox24_f1;
            public static string label5_f1;
            public static string numericUpDown9_f1;
            public static string radioButton11_f1;
            public static string radioButton10_f1;
            public static string radioButton9_f1;
            public static string groupBox27_f1;
            public static string groupBox26_f1;
            /// <summary>
            /// Distinct from groupBox26_f1, with its own value.
            /// </summary>
            public static string groupBox26_f1_2;
            public static string groupBox25_f1;
            public static string groupBox29_f1;
            public static string groupBox28_f1;
            public static string groupBox9_f1;
            public static string groupBox30_f1;
            public static string dataGridView2_f1;
            public static string tabPage5_f1;
            public static string panel4_f1;
            public static string groupBox31_f1;
            public static string txtTargetPath_f1;
            public static string label6_f1;
            public static string btnBrowse_f1;
            public static string btnReceive_f1;
            public static string label7_f1;
            public static string label8_f1;
            public static string progressBar1_f1;
            public static string dateTimePicker1_f1;
            public static string textBox10_f1;
            public static string label9_f1;
            public static string label15_f1;
            public static string label13_f1;
            public static string label11_f1;
            public static string label14_f1;
            public static string label12_f1;
            public static string label10_f1;
            public static string button16_f1;
            public static string button17_f1;
            public static string label19_f1;
            public static string label18_f1;
            public static string label16_f1;
            public static string numericUpDown10_f1;
            public static string button18_f1;
            public static string pictureBox1_f1;
            public static string label20_f1;
            public static string label21_f1;
            public static string button19_f1;
            public static string groupBox32_f1;
            public static string button2_f1;
            /// <summary>
            /// button34_f1_1, button34_f1_2 and button34_f1 are three independent fields that share
            /// a base name.
            /// </summary>
            public static string button34_f1_1;
            public static string button34_f1_2;
            public static string label22_f1;
            public static string tabPage6_f1;
            public static string groupBox34_f1;
            public static string label29_f1;
            public static string label28_f1;
            public static string button21_f1;
            public static string checkBox5_f1;
            public static string groupBox33_f1;
            public static string checkBox8_f1;
            public static string button22_f1;
            public static string groupBox36_f1;
            public static string button34_f1;
            public static string columnHeader9_f1;
            public static string columnHeader10_f1;
            public static string button20_f1;
            public static string groupBox38_f1;
            public static string label24_f1;
            public static string label23_f1;
            public static string label25_f1;
            public static string groupBox35_f1;
            public static string checkBox10_f1;
            public static string button24_f1;

            // формы бех
            public static string groupBox1_bex;
            /// <summary>
            /// The _bex group ends with the field bex, which stands apart from the control entries.
            /// </summary>
            public static string button1_bex;
            public static string groupBox2_bex;
            public static string button3_bex;
            public static string button4_bex;
            public static string button2_bex;
            public static string button5_bex;
            public static string groupBox3_bex;
            public static string label12_bex;
            public static string label11_bex;
            public static string label10_bex;
            public static string label9_bex;
            public static string label8_bex;
            public static string label7_bex;
            public static string label6_bex;
            public static string label5_bex;
            public static string label4_bex;
            public static string label3_bex;
            public static string label2_bex;
            public static string label1_bex;

            /// <summary>
            /// Field named after the group suffix itself, in the same way as gor, gp, pat, pods and
            /// yach below.
            /// </summary>
            public static string bex;

            // форма горов
            public static string button1_gor;
            public static string gor;
            /// <summary>
            /// button1_gor2 and gor2 form a second pair next to button1_gor and gor.
            /// </summary>
            public static string button1_gor2;
            public static string gor2;

            // форма групп переносов
            public static string groupBox1_gp;
            public static string listBox1_gp;
            public static string button6_gp;
            public static string button4_gp;
            public static string button2_gp;
            public static string groupBox2_gp;
            public static string listBox2_gp;
            public static string button5_gp;
            public static string button8_gp;
            public static string button3_gp;
            public static string button10_gp;
            public static string button7_gp;
            public static string button1_gp;
            public static string groupBox3_gp;
            public static string comboBox1_gp;
            public static string button9_gp;
            public static string listBox3_gp;
            public static string groupBox4_gp;
            public static string textBox1_gp;
            public static string button11_gp;
            public static string button12_gp;
            public static string listBox4_gp;
            public static string button13_gp;
            public static string button14_gp;

            /// <summary>
            /// Group-level field for the _gp entries above.
            /// </summary>
            public static string gp;

            // Путь для изменения
            public static string radioButton1_pat;
            public static string radioButton2_pat;
            public static string radioButton3_pat;
            public static string textBox1_pat;
            public static string button1_pat;
            public static string button2_pat;
            public static string label1_pat;

            /// <summary>
            /// Group-level field for the _pat entries.
            /// </summary>
            public static string pat;

            //Тип измерения
            public static string label1_per;

            //Тип подстанции индивидуальное
            public static string button1_pods;

            public static string pods;

            //Тип подстанции сводное
            public static string button1_pods2;

            /// <summary>
            /// Group-level field for the pods2 section, separate from pods and pods3.
            /// </summary>
            public static string pods2;

            public static string groupBox2_pods2; // формы подстанции сводные (групбок2)

            //Тип подстанции общее
            public static string button1_pods3;

            /// <summary>
            /// Group-level field for the pods3 section.
            /// </summary>
            public static string pods3;

            //выбор ячеек
            public static string button1_yach;

            /// <summary>
            /// This yach in names is unrelated to Global1.yach; each is reached through its own
            /// class name.
            /// </summary>
            public static string yach;

            //Выбор условий проведения тестов
            public static string button1_dat;

            /// <summary>
            /// Group-level field for the dat section.
            /// </summary>
            public static string dat;

            //выбор параметров
            public static string parametr_ch;

            /// <summary>
            /// oru1, oru2 and oru3 are separate strings in names and are unrelated to Global1.oru.
            /// </summary>
            public static string oru1;
            public static string oru2;
            public static string oru3;

            //выбор места соединения
            public static string ms1;
            /// <summary>
            /// ms1 through ms108 are 108 individual fields rather than an array, so code cannot
            /// loop over them by index without reflection.
            /// </summary>
            public static string ms2;
            public static string ms3;
            public static string ms4;
            public static string ms5;
            public static string ms6;
            public static string ms7;
            public static string ms8;
            public static string ms9;
            public static string ms10;
            public static string ms11;
            public static string ms12;
            public static string ms13;
            public static string ms14;
            public static string ms15;
            public static string ms16;
            public static string ms17;
            public static string ms18;
            public static string ms19;
            public static string ms20;
            public static string ms21;
            public static string ms22;
            public static string ms23;
            public static string ms24;
            public static string ms25;
            public static string ms26;
            public static string ms27;
            public static string ms28;
            public static string ms29;
            public static string ms30;
            public static string ms31;
            public static string ms32;
            public static string ms33;
            public static string ms34;
            public static string ms35;
            public static string ms36;
            public static string ms37;
            public static string ms38;
            public static string ms39;
            public static string ms40;
            public static string ms41;
            public static string ms42;
            public static string ms43;
            public static string ms44;
            public static string ms45;
            public static string ms46;
            public static string ms47;
            public static string ms48;
            public static string ms49;
            public static string ms50;
            public static string ms51;
            public static string ms52;
            public static string ms53;
            public static string ms54;
            public static string ms55;
            public static string ms56;
            public static string ms57;
            public static string ms58;
            public static string ms59;
            public static string ms60;
            public static string ms61;
            public static string ms62;
            public static string ms63;
            public static string ms64;
            public static string ms65;
            public static string ms66;
            public static string ms67;
            public static string ms68;
            public static string ms69;
            public static string ms70;
            public static string ms71;
            public static string ms72;
            public static string ms73;
            public static string ms74;
            public static string ms75;
            public static string ms76;
            public static string ms77;
            public static string ms78;
            public static string ms79;
            public static string ms80;
            public static string ms81;
            public static string ms82;
            public static string ms83;
            public static string ms84;
            public static string ms85;
            public static string ms86;
            public static string ms87;
            public static string ms88;
            public static string ms89;
            public static string ms90;
            public static string ms91;
            public static string ms92;
            public static string ms93;
            public static string ms94;
            public static string ms95;
            public static string ms96;
            public static string ms97;
            public static string ms98;
            public static string ms99;
            public static string ms100;
            public static string ms101;
            public static string ms102;
            public static string ms103;
            public static string ms104;
            public static string ms105;
            public static string ms106;
            public static string ms107;
            public static string ms108;



			//форму при 96 дюймах 125%
			public static int panelx;
			/// <summary>
			/// Integers starting at 0, so code that reads them before assignment gets position or
			/// size zero.
			/// </summary>
			public static int panely;

			/// <summary>
			/// String array, null until allocated.
			/// </summary>
			public static string[] naprs;
		}
		#endregion class names

        

    }
}
