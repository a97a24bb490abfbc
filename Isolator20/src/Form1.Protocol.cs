/*
 * Part of the main form: it releases the form's components, shows the stored comment for the one
 * checked list item, writes an HTML protocol for the current oru folder from a template, and lets
 * the user recolour list rows. comment() and the protocol builder take their folder location from
 * shared Global1 fields (mesto, gorod, podst, oru, yach, raz_nazvan) and switch behaviour on
 * Global1.sclad. The protocol builder walks every cell folder under oru and overwrites
 * Global1.yach as it goes. As a result, comment(), which builds its path from that same field,
 * afterwards searches whichever cell folder the walk ended on. The recolour handler stores the
 * colour, clears the graph pane, calls comment() and then list(true).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using IO = System.IO;
using System.Security.Cryptography;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Frees the designer's component container only on an explicit dispose (disposing true),
        /// following the standard .NET pattern in which managed objects are not touched from a
        /// finalizer; the base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Finds the comment file for the single checked item and puts its comment line into
        /// richTextBox1. The folder searched is mesto\LogoBase\baza\gorod\podst\oru\yach\raz_nazvan
        /// plus the item's first column with dots turned into underscores, so an item "1.2" is
        /// looked up in folder "1_2". A file counts when its name carries a prefix ("id" for
        /// radioButton4, "shl" for radioButton3, "scl" when sclad is true) directly followed by
        /// Global1.id_izol. The chosen path is kept in Global1.naz_izol and the text in
        /// Global1.comment.
        /// </summary>
        private void comment()  
        {
            // Zero or several checked items give no single target, so the box is simply cleared by
            // the final else.
            if (listView1.CheckedItems.Count == 1)                                 //определение наличия единственного чекбоксного элемента
            {
                // Reset before the search so that a path left from an earlier call can't be read
                // when nothing matches below.
                Global1.naz_izol = null;
                //формирование имени файла комментария в слунчае существования для него файлового имени.............
                if (Global1.sclad == false) //если это базовый файл измерений то  .........................................
                {
                    if (radioButton4.Checked)  //если выбрали импульсные шлейфы
                    {
                        // Count is exactly 1 here, so CheckedItems.Count - 1 is index 0.
                        // Directory.GetFiles throws if the item's folder does not exist, so that
                        // folder has to be present before an item is checked.
                        foreach (string file in IO.Directory.GetFiles(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\" + Global1.raz_nazvan + @"\" + listView1.CheckedItems[listView1.CheckedItems.Count - 1].SubItems[0].Text.Replace(".", "_"))) //поиск всех импульсных файлов
                        {

                            // GetFiles returns each entry as the given folder path plus a
                            // backslash and the file name, so replacing that exact prefix with
                            // nothing leaves the bare file name.
                            String name = file.Replace(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\" + Global1.raz_nazvan + @"\" + listView1.CheckedItems[listView1.CheckedItems.Count - 1].SubItems[0].Text.Replace(".", "_") + @"\", ""); // полное имя с именем обор без расширения

                            // Names without "id" anywhere are skipped. LastIndexOf is used so an
                            // earlier "id" inside a word is passed over: in "video_id3_x.dat" the
                            // "id" of "video" is ignored and "id3_x.dat" is kept.
                            if (name.LastIndexOf("id") != -1)
                            {
                                name = name.Substring(name.LastIndexOf("id")); //имя файла без пути и с расширением

                                // Cutting at the first underscore isolates the whole number, so
                                // "id12_a.dat" becomes "id12" and does not match an id_izol of 1.
                                // Every name holding "id" needs an underscore after its last "id",
                                // because IndexOf returns -1 otherwise and Remove(-1) throws
                                // ArgumentOutOfRangeException.
                                name = name.Remove(name.IndexOf("_")); // имя файла без пути и без расширения

                                // There is no break, so when several files match, the last one
                                // listed wins. If none match, the box is cleared.
                                if ("id" + Global1.id_izol == name)
                                {
                                    Global1.naz_izol = file; //если совпадает id то результат в глобал

                                }
                            }

                        }
                    }

                    // Same search as the impulse branch above but with the "shl" prefix. It is a
                    // separate if rather than an else, so with both buttons checked a match here
                    // would replace one found there.
                    if (radioButton3.Checked) //если выбрали шлейфы напряжения
                    {
                        foreach (string file in IO.Directory.GetFiles(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\" + Global1.raz_nazvan + @"\" + listView1.CheckedItems[listView1.CheckedItems.Count - 1].SubItems[0].Text.Replace(".", "_"))) //поиск всех файлов шлейфа напряжения
                        {

                            String name = file.Replace(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\" + Global1.raz_nazvan + @"\" + listView1.CheckedItems[listView1.CheckedItems.Count - 1].SubItems[0].Text.Replace(".", "_") + @"\", ""); // полное имя с именем обор без расширения

                            // Names without "shl" are skipped; as above, the last occurrence is
                            // the one used.
                            if (name.LastIndexOf("shl") != -1)
                            {
                                name = name.Substring(name.LastIndexOf("shl")); //имя файла без пути и с расширением

                                // Example: "shl4_b.txt" becomes "shl4_b.txt" after Substring and
                                // "shl4" after Remove, matching when Global1.id_izol is 4. An
                                // underscore must follow the last "shl", or Remove throws.
                                name = name.Remove(name.IndexOf("_")); // имя файла без пути и без расширения

                                if ("shl" + Global1.id_izol == name)
                                {
                                    Global1.naz_izol = file; //если совпадает id то результат в глобал

                                }


                            }

                        }
                    }
                }
                else //если это сохраненный файл .........................................
                {
                    // With sclad true the radio buttons are not consulted; the same folder is
                    // searched for the "scl" prefix instead.
                    foreach (string file in IO.Directory.GetFiles(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\" + Global1.raz_nazvan + @"\" + listView1.CheckedItems[listView1.CheckedItems.Count - 1].SubItems[0].Text.Replace(".", "_"))) //поиск всех файлов в сохранении
                    {

                        String name = file.Replace(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\" + Global1.raz_nazvan + @"\" + listView1.CheckedItems[listView1.CheckedItems.Count - 1].SubItems[0].Text.Replace(".", "_") + @"\", ""); // полное имя с именем обор без расширения

                        if (name.LastIndexOf("scl") != -1)
                        {
                            name = name.Substring(name.LastIndexOf("scl")); //имя файла без пути и с расширением

                            // Example: "scl5_x.dat" is reduced to "scl5"; the underscore rule
                            // applies here too.
                            name = name.Remove(name.IndexOf("_")); // имя файла без пути и без расширения

                            if ("scl" + Global1.id_izol == name)
                            {
                                Global1.naz_izol = file; //если совпадает id то результат в глобал

                            }


                        }

                    }
                }
                //конец формирования имени файла комментария...............................................................

                //формирование строки комментария в соответствии c формированным именем файла остается только открыть и считать...//
                if (Global1.naz_izol == null)
                {
                    // With no matching file the box is emptied, and Global1.comment keeps whatever
                    // value it had before.
                    richTextBox1.Clear();
                    return;
                }
                // The StreamReader constructor reads nothing, so setting BaseStream.Position
                // below, before the first ReadLine, takes effect. After ReadLine has filled the
                // reader's internal buffer, a seek on the base stream would no longer line up with
                // what the reader returns.
                IO.StreamReader fr = new IO.StreamReader(Global1.naz_izol);

                // The comment sits after a fixed block of 100 + 20 KiB = 122,880 bytes. A file of
                // 122,881 bytes or more has a comment, read from byte 122,880 onward. A file of
                // 122,880 bytes or fewer gives an empty box.
                if (fr.BaseStream.Length > 100 * 1024 + 20 * 1024)
                {
                    fr.BaseStream.Position = 100 * 1024 + 20 * 1024; //смещение к хвосту файла
                    // Only the text up to the first line break after the offset is taken, so a
                    // comment containing a line break is cut off there.
                    Global1.comment = fr.ReadLine();              //на чтение коментария

                    richTextBox1.Text = Global1.comment;
                }
                else
                {
                    // The file exists but is too short to hold the tail, so no comment is shown
                    // and Global1.comment is left unchanged.
                    richTextBox1.Clear();
                }


                fr.Close();
                // конец формирования строки комментария..................................//
            }
            else
            {
                richTextBox1.Clear();
            }

        }

        /// <summary>
        /// Builds the HTML protocol for every cell and item under the current oru folder and writes
        /// it to mesto\LogoBase\protokol_gorod_podst_oru.htm, then hands that path to otkryt. The
        /// template is split by marker lines. The part before stop1 is a header written once, and
        /// the parts between markers are written again for each item. Template lines after the last
        /// marker used are never copied; fixed closing body and html tags are written in their
        /// place.
        /// </summary>
        private void button24_Click(object sender, EventArgs e) // формирвоание протокола
        {
            // sclad false uses the three-section template protokol_oru.html and reads each item's
            // .rinf; sclad true (the else branch) uses the two-section protokol_sclad.html and
            // reads no .rinf.
            if (Global1.sclad == false) //если не сохранение, то протокол по высоковольтным шлейфам
            {
                // append false truncates any earlier protocol, and Encoding.Unicode writes UTF-16
                // with a byte-order mark. The writer is opened before the template check, so a
                // missing template still leaves the protocol file emptied.
                IO.StreamWriter fr = new IO.StreamWriter(Global1.mesto + @"\LogoBase\protokol_" + Global1.gorod + "_" + Global1.podst + "_" + Global1.oru + ".htm", false, System.Text.Encoding.Unicode);

                if (!IO.File.Exists(Global1.mesto + @"\LogoBase\protokol_oru.html"))
                {
                    // The warning text and caption come from names.ms56 and names.ms1; nothing
                    // else is written in this case.
                    MessageBox.Show(names.ms56, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fr.Close();
                }
                else
                {
                    string[] file_protokola = IO.File.ReadAllLines(Global1.mesto + @"\LogoBase\protokol_oru.html");

                    int stroka1 = Array.IndexOf(file_protokola, "<!-- stop1 -->");
                    int stroka2 = Array.IndexOf(file_protokola, "<!-- stop2 -->");
                    int stroka3 = Array.IndexOf(file_protokola, "<!-- stop3 -->");
                    //переписывание шапки с перемещением в ней текста

                    for (int i = 0; i < stroka1; i++)
                    {
                        // The test is IndexOf > 0, not >= 0, so a placeholder at the very start of
                        // a line (index 0) is left as it is; placeholders need at least one
                        // character before them. The three checks run one after another and
                        // Replace swaps every occurrence, so one header line may carry several
                        // placeholders.
                        if (file_protokola[i].IndexOf("[gorod]") > 0)
                        {
                            file_protokola[i] = file_protokola[i].Replace("[gorod]", Global1.gorod);
                        }
                        if (file_protokola[i].IndexOf("[pod]") > 0)
                        {
                            file_protokola[i] = file_protokola[i].Replace("[pod]", Global1.podst);
                        }
                        if (file_protokola[i].IndexOf("[oru]") > 0)
                        {
                            file_protokola[i] = file_protokola[i].Replace("[oru]", Global1.oru);
                        }
                        fr.WriteLine(file_protokola[i]);
                    }

                    //переписывание основной части с перемещением в ней текста
                    foreach (string d in Directory.GetDirectories(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru))
                    {
                        // Each cell folder under oru is stored in Global1.yach, the shared field
                        // comment() builds its path from. After the loop, the field holds the last
                        // folder listed rather than the cell that was selected before the click.
                        Global1.yach = d.Replace(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\", "");

                        // Each subfolder of a cell is one item, and the folder name becomes the
                        // text put into [razed].
                        foreach (string sdir in Directory.GetDirectories(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach))//search in folders
                        {
                            string name = sdir.Replace(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\", "");
                            // The settings file is named after its folder, so for folder "R1" the
                            // path ends in R1\R1.rinf.
                            string nazvaniefile = Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\" + name + @"\" + name + ".rinf";
                            IO.FileInfo iF = new IO.FileInfo(nazvaniefile); //рринадлежность к ячейке и наличие данных с фиксацией параметров
                            // If there is no .rinf, the Global1.raz_* values from the previous
                            // item, or from before the click, stay in place and drive the rows
                            // written below.
                            if (iF.Exists)
                            {
                                // The .rinf is read line by line in a fixed order: three text
                                // values (prefixes napr_, levnaz_, pravnaz_) and then eight
                                // integers (koloporn_, shl_nal_, shl_la_ … shl_rc_). Each prefix
                                // is stripped, so "koloporn_2" leaves "2". If the file has fewer
                                // than eleven lines, ReadLine returns null and the Replace call on
                                // it throws.
                                using (IO.StreamReader str = iF.OpenText())
                                {
                                    //считываем данные 
                                    Global1.raz_volt = str.ReadLine().Replace("napr_", "");
                                    Global1.raz_levstor = str.ReadLine().Replace("levnaz_", "");
                                    Global1.raz_pravstor = str.ReadLine().Replace("pravnaz_", "");
                                    // Convert.ToInt32 parses the stripped text; anything that is
                                    // not a whole number throws FormatException and ends the
                                    // click.
                                    Global1.raz_oporn = Convert.ToInt32(str.ReadLine().Replace("koloporn_", ""));
                                    Global1.raz_shl = Convert.ToInt32(str.ReadLine().Replace("shl_nal_", ""));
                                    Global1.raz_shlla = Convert.ToInt32(str.ReadLine().Replace("shl_la_", ""));
                                    Global1.raz_shllb = Convert.ToInt32(str.ReadLine().Replace("shl_lb_", ""));
                                    Global1.raz_shllc = Convert.ToInt32(str.ReadLine().Replace("shl_lc_", ""));
                                    Global1.raz_shlra = Convert.ToInt32(str.ReadLine().Replace("shl_ra_", ""));
                                    Global1.raz_shlrb = Convert.ToInt32(str.ReadLine().Replace("shl_rb_", ""));
                                    Global1.raz_shlrc = Convert.ToInt32(str.ReadLine().Replace("shl_rc_", ""));

                                    str.Close();
                                }
                            }


                            // Writes the section between stop1 and stop2 once per item. The
                            // else-if chain replaces only the first of [razed], [stor1], [stor2]
                            // found on a line, so each line should hold at most one of them. The
                            // IndexOf > 0 rule applies here as well.
                            for (int i = stroka1 + 1; i < stroka2; i++)
                            {

                                if (file_protokola[i].IndexOf("[razed]") > 0)
                                {
                                    fr.WriteLine(file_protokola[i].Replace("[razed]", name));//подстановка данных разъединителя
                                }
                                else if (file_protokola[i].IndexOf("[stor1]") > 0)
                                {
                                    fr.WriteLine(file_protokola[i].Replace("[stor1]", Global1.raz_levstor));//подстановка данных разъединителя
                                }
                                else if (file_protokola[i].IndexOf("[stor2]") > 0)
                                {
                                    fr.WriteLine(file_protokola[i].Replace("[stor2]", Global1.raz_pravstor));//подстановка данных разъединителя
                                }
                                else
                                {
                                    fr.WriteLine(file_protokola[i]);
                                }
                            }

                            // raz_oporn from the .rinf sets how many fixed copies of the
                            // stop2–stop3 section are written, 3 × (raz_oporn + 1): 0 gives 3, 1
                            // gives 6, 2 gives 9. Any other value writes none of these fixed rows.
                            // In each copy, [tip] is replaced by one names label and all other
                            // lines are copied unchanged.
                            switch (Global1.raz_oporn)
                            {
                                case 0:
                                    {
                                        // Three copies, labelled ms11, ms12 and ms13 in that
                                        // order.
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms11));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms12));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms13));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        break;
                                    }
                                // Six copies: the three labels of case 0, each followed by one
                                // more, ms11 by ms14, ms12 by ms15 and ms13 by ms16.
                                case 1:
                                    {
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms11));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms14));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms12));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms15));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms13));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms16));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        break;
                                    }
                                // Nine copies: each label of case 0 is followed by two more, ms11
                                // by ms14 and ms17, ms12 by ms15 and ms18, ms13 by ms16 and ms19.
                                case 2:
                                    {
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms11));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms14));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms17));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms12));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms15));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms18));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }

                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms13));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms16));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        for (int i = stroka2 + 1; i < stroka3; i++)
                                        {
                                            if (file_protokola[i].IndexOf("[tip]") > 0)
                                            {
                                                fr.WriteLine(file_protokola[i].Replace("[tip]", names.ms19));
                                            }
                                            else
                                            {
                                                fr.WriteLine(file_protokola[i]);
                                            }
                                        }
                                        break;
                                    }
                            }
                            // The six loop counts from the .rinf. la, lb and lc sit at indices 0–2
                            // and ra, rb and rc at 3–5, so index i is paired with index i + 3.
                            int[] raz_shl = new int[6];
                            raz_shl[0] = Global1.raz_shlla;
                            raz_shl[1] = Global1.raz_shllb;
                            raz_shl[2] = Global1.raz_shllc;
                            raz_shl[3] = Global1.raz_shlra;
                            raz_shl[4] = Global1.raz_shlrb;
                            raz_shl[5] = Global1.raz_shlrc;

                            int maximum_a = 0;
                            int maximum_b = 0;
                            int maximum_c = 0;
                            int maximum = 0;

                            // Each phase takes the larger count of its pair. For example, la = 2
                            // and ra = 3 give maximum_a = 3; on a tie both values are the same, so
                            // either serves.
                            if (raz_shl[0] < raz_shl[3])
                            {
                                maximum_a = raz_shl[3];
                            }
                            else
                            {
                                maximum_a = raz_shl[0];
                            }
                            if (raz_shl[1] < raz_shl[4])
                            {
                                maximum_b = raz_shl[4];
                            }
                            else
                            {
                                maximum_b = raz_shl[1];
                            }
                            if (raz_shl[2] < raz_shl[5])
                            {
                                maximum_c = raz_shl[5];
                            }
                            else
                            {
                                maximum_c = raz_shl[2];
                            }
                            // Steps through phazi from A up to C, and the if chain loads the pair
                            // maximum for the current value into maximum.
                            for (phazi phaz = phazi.A; phaz <= phazi.C; phaz++)
                            {
                                if (phaz == phazi.A)
                                {
                                    maximum = maximum_a;
                                }
                                if (phaz == phazi.B)
                                {
                                    maximum = maximum_b;
                                }
                                if (phaz == phazi.C)
                                {
                                    maximum = maximum_c;
                                }
                                // Writes the stop2–stop3 section once for each number from 1 to
                                // maximum. With maximum_a = 3, [tip] becomes "A" + names.ms20 +
                                // "1", then the same with "2" and "3"; string concatenation turns
                                // the enum into its name. A count of 0 or less writes no rows for
                                // that phase.
                                for (int a = 1; a < maximum + 1; a++)//от 1 до наибольшего числа шлейфов
                                {

                                    for (int i = stroka2 + 1; i < stroka3; i++) //формирование точек измерений
                                    {
                                        if (file_protokola[i].IndexOf("[tip]") > 0)
                                        {
                                            fr.WriteLine(file_protokola[i].Replace("[tip]", phaz + names.ms20 + a));
                                        }
                                        else
                                        {
                                            fr.WriteLine(file_protokola[i]);
                                        }
                                    }

                                }

                            }
                            // A closing table tag and a paragraph tag are written after every
                            // item, in addition to what the template sections contain.
                            fr.WriteLine(@"</table>");

                            fr.WriteLine("<p>");
                        }
                    }
                    // The closing tags are fixed here, and template lines after stop3 are never
                    // copied.
                    fr.WriteLine(@"</body>");
                    fr.WriteLine(@"</html>");
                    fr.Close();

                    //открытие файла протокола в обозревателе
                    string nazvanie = Global1.mesto + @"\LogoBase\protokol_" +
                                                   Global1.gorod + "_" + Global1.podst + "_" + Global1.oru + ".htm";
                    // Called only after Close, so the whole file has been flushed to disk when its
                    // path is handed on.
                    otkryt(nazvanie);
                }
            }
            else  //иначе протокол по сохранению
            {
                // Same output name as the other branch, so a protocol in one mode overwrites one
                // made in the other.
                IO.StreamWriter fr = new IO.StreamWriter(Global1.mesto + @"\LogoBase\protokol_" + Global1.gorod + "_" + Global1.podst + "_" + Global1.oru + ".htm", false, System.Text.Encoding.Unicode);

                if (!IO.File.Exists(Global1.mesto + @"\LogoBase\protokol_sclad.html"))
                {
                    MessageBox.Show(names.ms56, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fr.Close();
                }
                else
                {

                    // Only stop1 and stop2 are looked up. The header takes [gorod] and [pod] but
                    // not [oru], and the same whole-line and -1 rules apply to the markers.
                    string[] file_protokola = IO.File.ReadAllLines(Global1.mesto + @"\LogoBase\protokol_sclad.html");

                    int stroka1 = Array.IndexOf(file_protokola, "<!-- stop1 -->");
                    int stroka2 = Array.IndexOf(file_protokola, "<!-- stop2 -->");
                    //переписывание шапки с перемещением в ней текста

                    for (int i = 0; i < stroka1; i++)
                    {
                        // IndexOf > 0 again, so a placeholder in the first column is not replaced.
                        if (file_protokola[i].IndexOf("[gorod]") > 0)
                        {
                            file_protokola[i] = file_protokola[i].Replace("[gorod]", Global1.gorod);
                        }
                        if (file_protokola[i].IndexOf("[pod]") > 0)
                        {
                            file_protokola[i] = file_protokola[i].Replace("[pod]", Global1.podst);
                        }
                        fr.WriteLine(file_protokola[i]);
                    }

                    //переписывание основной части с перемещением в ней текста
                    foreach (string d in Directory.GetDirectories(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru))
                    {
                        // As in the other branch, Global1.yach is overwritten with each cell
                        // folder name and keeps the last one afterwards.
                        Global1.yach = d.Replace(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\", "");

                        foreach (string sdir in Directory.GetDirectories(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach))//search in folders
                        {
                            string name = sdir.Replace(Global1.mesto + @"\LogoBase\baza\" + Global1.gorod + @"\" + Global1.podst + @"\" + Global1.oru + @"\" + Global1.yach + @"\", "");

                            // Each item gets one copy of the stop1–stop2 section, with [izol]
                            // replaced by its folder name. No .rinf is read and no per-phase rows
                            // are written here.
                            for (int i = stroka1 + 1; i < stroka2; i++)
                            {

                                if (file_protokola[i].IndexOf("[izol]") > 0)
                                {
                                    fr.WriteLine(file_protokola[i].Replace("[izol]", name));//подстановка данных разъединителя
                                }
                                else
                                {
                                    fr.WriteLine(file_protokola[i]);
                                }
                            }
                            // Only a paragraph tag separates items in this mode; no table tag is
                            // written by the code.
                            fr.WriteLine("<p>");
                        }
                    }
                    fr.WriteLine(@"</body>");
                    fr.WriteLine(@"</html>");
                    fr.Close();

                    //открытие файла протокола в обозревателе
                    string nazvanie = Global1.mesto + @"\LogoBase\protokol_" +
                                                   Global1.gorod + "_" + Global1.podst + "_" + Global1.oru + ".htm";
                    // As above, the path is passed on only after the writer has been closed.
                    otkryt(nazvanie);
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When a row is activated, a colour dialog lets the user recolour that row's position. The
        /// colour is stored in Global1.cvet and, for rows 0 to 19, in the matching application
        /// setting, and then the graph is rebuilt.
        /// </summary>
        private void listView1_ItemActivate(object sender, EventArgs e) // смена цвета
        {
            ColorDialog dialog = new ColorDialog();
            // ShowDialog blocks until the dialog closes; any result other than OK leaves colours,
            // settings and graph unchanged.
            var result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Global1.cvet is indexed by list position, its colours repeating down a longer
                // list. SelectedIndices[0] throws if nothing is selected. Only positions 0 to 19
                // are also saved to settings; a later row changes Global1.cvet alone.
                Global1.cvet[listView1.SelectedIndices[0] % Global1.cvet.Length] = dialog.Color;

                // The row index picks which of the settings c0 to c19 to overwrite. Save is called
                // straight after each single change, so the choice persists into the next run.
                switch (listView1.SelectedIndices[0])
                {
                    case 0:
                        {
                            Properties.Settings.Default.c0 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 1:
                        {
                            Properties.Settings.Default.c1 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 2:
                        {
                            Properties.Settings.Default.c2 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 3:
                        {
                            Properties.Settings.Default.c3 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 4:
                        {
                            Properties.Settings.Default.c4 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 5:
                        {
                            Properties.Settings.Default.c5 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 6:
                        {
                            Properties.Settings.Default.c6 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 7:
                        {
                            Properties.Settings.Default.c7 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 8:
                        {
                            Properties.Settings.Default.c8 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 9:
                        {
                            Properties.Settings.Default.c9 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 10:
                        {
                            Properties.Settings.Default.c10 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 11:
                        {
                            Properties.Settings.Default.c11 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 12:
                        {
                            Properties.Settings.Default.c12 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 13:
                        {
                            Properties.Settings.Default.c13 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 14:
                        {
                            Properties.Settings.Default.c14 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 15:
                        {
                            Properties.Settings.Default.c15 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 16:
                        {
                            Properties.Settings.Default.c16 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 17:
                        {
                            Properties.Settings.Default.c17 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 18:
                        {
                            Properties.Settings.Default.c18 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    case 19:
                        {
                            Properties.Settings.Default.c19 = dialog.Color;
                            Properties.Settings.Default.Save();
                            break;
                        }
                }

                //заставить все перерисоваться
                GraphPane p = Global1.zedGraph.GraphPane;
                // Every curve is removed from the pane so that none stay drawn in the old colour.
                // comment() then refreshes the comment box for the checked item before the axes
                // are reset.
                p.CurveList.Clear();
                comment(); 

                // MinAuto and MaxAuto let ZedGraph choose the Y range from the curves at each
                // AxisChange, and IsZeroLine false turns off the horizontal line at Y = 0.
                p.YAxis.Scale.MaxAuto = true;
                p.YAxis.Scale.MinAuto = true;
                p.YAxis.MajorGrid.IsZeroLine = false;
                // AxisChange recomputes the scales for the pane's current contents, and Invalidate
                // schedules a repaint of the control.
                Global1.zedGraph.AxisChange();
                Global1.zedGraph.Invalidate();

                // list(true) runs last, after the pane has been cleared, the comment refreshed and
                // the axes rescaled.
                list(true);
            }

        }
    }
}
