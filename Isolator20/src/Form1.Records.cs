/*
 * Lists and re-marks stored measurement records for one element of a connection. The records are
 * files under a LogoBase\baza folder tree: date-named subfolders hold files whose names carry an
 * element tag (id, shl or scl plus a number), a one-digit _oc code and a temp value. list rebuilds
 * listView1 from those file names for the cell selected in dataGridView2, sorted by date. button6,
 * button7 and button8 rename the file in Global1.naz_izol2 to a new _oc code, then call list and
 * datagrid2_refresh so both views show the new name. funkc1_sclad fills listBox3 with the dates
 * holding scl records for the connection picked in listView2 and resets dataGridView1, while all
 * methods share path parts through Global1 fields that must be set before list runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Net.Sockets;
using ZedGraph;

namespace Isolator_2._0
{
    public partial class Form1 : Form
    {
    	/// <summary>
    	/// Rebuilds listView1 with the records of the element chosen in dataGridView2. Outside
    	/// sclad mode, radioButton4 selects files tagged id and radioButton3 files tagged shl; in
    	/// sclad mode files tagged scl are used. With ot true, otmet() sets the check marks after
    	/// the rebuild; with ot false, the rows checked before keep their check by position. If no
    	/// cell is selected, only comment() runs and the list is left as it was.
    	/// </summary>
    	private void list(bool ot)
		{
			comment();
			if (!Global1.sclad)
			{
				int selected = dataGridView2.SelectedCells.Count;
				// Checked row indices are saved before Items.Clear wipes them; 9999 marks unused
				// slots, and checkindex counts the filled ones so the restore loop reads only
				// those.
				int[] check = new int[listView1.Items.Count];
				for (int l = 0; l < check.Count(); ++l)
				{
					check[l] = 9999;
				}
				int checkindex = 0;
				for (int l = 0; l < listView1.Items.Count; ++l)
				{
					if (listView1.Items[l].Checked)
					{
						check[checkindex] = l;
						++checkindex;
					}
				}
				if (selected > 0)
				{
					// A black selected cell skips the rebuild, so clicking one leaves the current
					// list untouched.
					if (radioButton4.Checked && (dataGridView2.SelectedCells[0].Style.BackColor != Color.Black))
					{
						int rowindex = dataGridView2.SelectedCells[0].RowIndex;
						int colindex = dataGridView2.SelectedCells[0].ColumnIndex;
						// Cells are numbered down each column, counting from 1: with 5 rows,
						// column 2 row 3 gives 2*5+3+1 = 14.
						Global1.id_izol = colindex * dataGridView2.RowCount + rowindex + 1;
						listView1.Items.Clear();
						// Room for every file under the connection, the most that can match.
						string[,] bufmas = new string[3, System.IO.Directory.GetFiles(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan), "*", SearchOption.AllDirectories).Length];
						int tlist = 0;
						string[] razd = new string[3];
						// Each subfolder name is a date in dd_MM_yyyy form, and its files are the
						// records stored under that date.
						foreach (string s in Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan)))
						{
							foreach (string ss in Directory.GetFiles(s))
							{
								razd[0] = "";
								razd[1] = "";
								razd[2] = "";
								string q = ss.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\{6}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, s), "");
								// Only names containing id go on; the tag is cut off at its first
								// underscore, so a name with id14_... yields id14, and the exact
								// comparison below keeps id1 from matching id14.
								if (q.LastIndexOf("id") != -1)
								{
									q = q.Substring(ss.LastIndexOf("id"));
									q = q.Remove(q.IndexOf("_"));
									if (string.Format("id{0}", Global1.id_izol) == q)
									{
										// The folder name with underscores turned to dots becomes
										// the date column, so dd_MM_yyyy becomes dd.MM.yyyy.
										string gg = s.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan), "");
										razd[0] = gg.Replace("_", ".");
										razd[1] = ss;
										// From the file name, the four characters starting at the
										// last _oc are kept and _oc dropped, leaving one digit:
										// ..._oc2_... gives 2, and a longer number would keep only
										// its first digit.
										razd[1] = razd[1].Substring(razd[1].LastIndexOf(@"\"));
										razd[1] = razd[1].Substring(razd[1].LastIndexOf("_oc"));
										razd[1] = razd[1].Remove(4);
										razd[1] = razd[1].Replace("_oc", "");
										// The third column is the text between the last temp and
										// the next underscore: ..._temp20_... gives 20.
										razd[2] = ss;
										razd[2] = razd[2].Substring(razd[2].LastIndexOf(@"\"));
										razd[2] = razd[2].Substring(razd[2].LastIndexOf("temp"));
										razd[2] = razd[2].Remove(razd[2].IndexOf("_"));
										razd[2] = razd[2].Replace("temp", "");
										// Codes 0 to 4 become the text of the second column: 0 to
										// names.ms7, 1 to a blank, 2 to *, 3 to +, 4 to -; any
										// other code stays as its digit.
										if (razd[1] == "0")
										{
											razd[1] = names.ms7;
										}
										if (razd[1] == "1")
										{
											razd[1] = " ";
										}
										if (razd[1] == "2")
										{
											razd[1] = "*";
										}
										if (razd[1] == "3")
										{
											razd[1] = "+";
										}
										if (razd[1] == "4")
										{
											razd[1] = "-";
										}
										// Buffer slot tlist holds date, mark and temp value of one
										// matching file; tlist ends as the number of matches, and
										// later slots stay null.
										bufmas[0, tlist] = razd[0];
										bufmas[1, tlist] = razd[1];
										bufmas[2, tlist] = razd[2];
										++tlist;
									}
								}
							}
						}
						// Bubble sort by date, oldest first: tlist passes over adjacent pairs,
						// swapping when the left date is later; equal dates keep their
						// file-listing order.
						for (int t = 0; t < tlist; ++t)
						{
							for (int i = 0; i < tlist - 1; ++i)
							{
								if (bufmas[0, i + 1] != null && bufmas[0, i + 1] != "")
								{
									// Dates are read by fixed positions (day 0-1, month 3-4, year
									// 6-9), so a folder name in another layout throws during this
									// conversion.
									int day1 = Convert.ToInt16(bufmas[0, i].Substring(0, 2));
									int mon1 = Convert.ToInt16(bufmas[0, i].Substring(3, 2));
									int year1 = Convert.ToInt16(bufmas[0, i].Substring(6, 4));
									DateTime dt1 = new DateTime(year1, mon1, day1);
									int day2 = Convert.ToInt16(bufmas[0, i + 1].Substring(0, 2));
									int mon2 = Convert.ToInt16(bufmas[0, i + 1].Substring(3, 2));
									int year2 = Convert.ToInt16(bufmas[0, i + 1].Substring(6, 4));
									DateTime dt2 = new DateTime(year2, mon2, day2);

									int com = dt1.CompareTo(dt2);
									if (com == 1)
									{
										// The swapped dates are written back re-formatted from the
										// parsed values, while the mark and temp columns are
										// swapped as plain strings alongside.
										bufmas[0, i] = dt2.ToString("dd.MM.yyyy");
										bufmas[0, i + 1] = dt1.ToString("dd.MM.yyyy");

										string q1 = bufmas[1, i];
										bufmas[1, i] = bufmas[1, i + 1];
										bufmas[1, i + 1] = q1;

										string q2 = bufmas[2, i];
										bufmas[2, i] = bufmas[2, i + 1];
										bufmas[2, i + 1] = q2;
									}
								}
							}
						}
						int t1 = 0;
						for (int t = 0; t < tlist; ++t)
						{

							if (bufmas[0, t] != null && bufmas[0, t] != "")
							{

								razd[0] = bufmas[0, t];
								razd[1] = bufmas[1, t];
								razd[2] = bufmas[2, t];

								// razd is reused as the three column texts of the row: date, mark,
								// temp.
								listView1.Items.Add(new ListViewItem(razd));
								// The colour follows the row's position in the sorted list, not
								// the record; the colours repeat down a longer list.
								listView1.Items[t1].ForeColor = Global1.cvet[t1 % Global1.cvet.Length];
								// UseItemStyleForSubItems must be false before the next line, or
								// the sub-item font would be ignored and the row style used
								// instead.
								listView1.Items[t1].UseItemStyleForSubItems = false;
								// Only the mark column gets a 12-point font, keeping the family it
								// already had.
								listView1.Items[t1].SubItems[1].Font = new Font(listView1.Items[t1].SubItems[1].Font.FontFamily, 12f);
								++t1;
							}
						}
						// numericUpDown9 can then select up to the number of listed records.
						numericUpDown9.Maximum = listView1.Items.Count;

						if (ot)
						{
							otmet();
						}
						if (!ot)
						{
							// Checks are restored by position in the new list, so a check follows
							// the row index, not the record that was in that row.
							for (int i = 0; i < checkindex; ++i)
							{
								if (check[i] != 9999)
								{
									listView1.Items[check[i]].Checked = true;
								}
							}
						}
					}
					// Same steps as the id branch but with the shl tag, and without the check on
					// the cell's colour.
					if (radioButton3.Checked)
					{
						int rowindex = dataGridView2.SelectedCells[0].RowIndex;
						int colindex = dataGridView2.SelectedCells[0].ColumnIndex;
						Global1.id_izol = colindex * dataGridView2.RowCount + rowindex + 1;
						listView1.Items.Clear();
						string[,] bufmas = new string[3, System.IO.Directory.GetFiles(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan), "*", SearchOption.AllDirectories).Length];
						int tlist = 0;
						string[] razd = new string[3];

						foreach (string s in Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan)))
						{
							foreach (string ss in Directory.GetFiles(s))
							{
								razd[0] = "";
								razd[1] = "";
								razd[2] = "";
								string q = ss.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\{6}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, s), "");
								if (q.LastIndexOf("shl") != -1)
								{
									
									q = q.Substring(ss.LastIndexOf("shl"));
									q = q.Remove(q.IndexOf("_"));
									
									if (string.Format("shl{0}", Global1.id_izol) == q)
									{
										string gg = s.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan), "");
										razd[0] = gg.Replace("_", ".");

										razd[1] = ss;
										razd[1] = razd[1].Substring(razd[1].LastIndexOf(@"\"));
										razd[1] = razd[1].Substring(razd[1].LastIndexOf("_oc"));
										razd[1] = razd[1].Remove(4);
										razd[1] = razd[1].Replace("_oc", "");
										razd[2] = ss;
										razd[2] = razd[2].Substring(razd[2].LastIndexOf(@"\"));
										razd[2] = razd[2].Substring(razd[2].LastIndexOf("temp"));
										razd[2] = razd[2].Remove(razd[2].IndexOf("_"));
										razd[2] = razd[2].Replace("temp", "");
										if (razd[1] == "0")
										{
											razd[1] = names.ms7;
										}
										if (razd[1] == "1")
										{
											razd[1] = " ";
										}
										if (razd[1] == "2")
										{
											razd[1] = "*";
										}
										if (razd[1] == "3")
										{
											razd[1] = "+";
										}
										if (razd[1] == "4")
										{
											razd[1] = "-";
										}
										bufmas[0, tlist] = razd[0];
										bufmas[1, tlist] = razd[1];
										bufmas[2, tlist] = razd[2];
										++tlist;
									}
								}
							}
						}
						// Same date sort as above, applied to the shl matches.
						for (int t = 0; t < tlist; ++t)
						{
							for (int i = 0; i < tlist - 1; ++i)
							{
								if (bufmas[0, i + 1] != null && bufmas[0, i + 1] != "")
								{
									int day1 = Convert.ToInt16(bufmas[0, i].Substring(0, 2));
									int mon1 = Convert.ToInt16(bufmas[0, i].Substring(3, 2));
									int year1 = Convert.ToInt16(bufmas[0, i].Substring(6, 4));
									DateTime dt1 = new DateTime(year1, mon1, day1);
									int day2 = Convert.ToInt16(bufmas[0, i + 1].Substring(0, 2));
									int mon2 = Convert.ToInt16(bufmas[0, i + 1].Substring(3, 2));
									int year2 = Convert.ToInt16(bufmas[0, i + 1].Substring(6, 4));
									DateTime dt2 = new DateTime(year2, mon2, day2);

									int com = dt1.CompareTo(dt2);
									if (com == 1)
									{
										bufmas[0, i] = dt2.ToString("dd.MM.yyyy");
										bufmas[0, i + 1] = dt1.ToString("dd.MM.yyyy");

										string q1 = bufmas[1, i];
										bufmas[1, i] = bufmas[1, i + 1];
										bufmas[1, i + 1] = q1;

										string q2 = bufmas[2, i];
										bufmas[2, i] = bufmas[2, i + 1];
										bufmas[2, i + 1] = q2;
									}
								}
							}
						}
						int t1 = 0;
						for (int t = 0; t < tlist; ++t)
						{

							if (bufmas[0, t] != null && bufmas[0, t] != "")
							{

								razd[0] = bufmas[0, t];
								razd[1] = bufmas[1, t];
								razd[2] = bufmas[2, t];

								listView1.Items.Add(new ListViewItem(razd));
								// Row colours repeat through Global1.cvet in the same way as in
								// the id branch.
								listView1.Items[t1].ForeColor = Global1.cvet[t1 % Global1.cvet.Length];
								listView1.Items[t1].UseItemStyleForSubItems = false;
								listView1.Items[t1].SubItems[1].Font = new Font(listView1.Items[t1].SubItems[1].Font.FontFamily, 12f);
								++t1;
							}
						}
						numericUpDown9.Maximum = listView1.Items.Count;

						if (ot)
						{
							otmet();
						}
						if (!ot)
						{
							for (int i = 0; i < checkindex; ++i)
							{
								if (check[i] != 9999)
								{
									listView1.Items[check[i]].Checked = true;
								}
							}
						}
					}
				}
			}
			else
			{
				// In sclad mode the check save, listing, sort and restore repeat with the scl tag;
				// only the cell numbering differs.
				int selected = dataGridView2.SelectedCells.Count;
				int[] check = new int[listView1.Items.Count];
				for (int l = 0; l < check.Count(); ++l)
				{
					check[l] = 9999;
				}
				int checkindex = 0;
				for (int l = 0; l < listView1.Items.Count; ++l)
				{
					if (listView1.Items[l].Checked)
					{
						check[checkindex] = l;
						++checkindex;
					}
				}
				if (selected > 0)
				{
					if (dataGridView2.SelectedCells[0].Style.BackColor != Color.Black)
					{
						int rowindex = dataGridView2.SelectedCells[0].RowIndex;
						int colindex = dataGridView2.SelectedCells[0].ColumnIndex;
						// Rows 0 and 1 and rows 2 and up are numbered in two bands of two cells
						// per column: column 3 row 1 gives 3*2+1+1 = 8, column 0 row 2 gives
						// 0+2+6+1 = 9, column 3 row 3 gives 6+3+7 = 16.
						if (rowindex < 2)
						{
							Global1.id_izol = (colindex) * 2 + rowindex + 1;
						}
						else
						{
							Global1.id_izol = (colindex) * 2 + rowindex + 6 + 1;
						}
						listView1.Items.Clear();
						string[,] bufmas = new string[3, System.IO.Directory.GetFiles(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan), "*", SearchOption.AllDirectories).Length];
						int tlist = 0;
						string[] razd = new string[3];
						foreach (string s in Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan)))
						{
							foreach (string ss in Directory.GetFiles(s))
							{
								razd[0] = "";
								razd[1] = "";
								razd[2] = "";
								string q = ss.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\{6}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan, s), "");
								// Only file names containing scl are considered, and the tag must
								// equal scl plus the number computed above.
								if (q.LastIndexOf("scl") != -1)
								{
									q = q.Substring(ss.LastIndexOf("scl"));
									q = q.Remove(q.IndexOf("_"));
									if (string.Format("scl{0}", Global1.id_izol) == q)
									{
										string gg = s.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, Global1.raz_nazvan), "");
										razd[0] = gg.Replace("_", ".");
										razd[1] = ss;
										razd[1] = razd[1].Substring(razd[1].LastIndexOf(@"\"));
										razd[1] = razd[1].Substring(razd[1].LastIndexOf("_oc"));
										razd[1] = razd[1].Remove(4);
										razd[1] = razd[1].Replace("_oc", "");
										razd[2] = ss;
										razd[2] = razd[2].Substring(razd[2].LastIndexOf(@"\"));
										razd[2] = razd[2].Substring(razd[2].LastIndexOf("temp"));
										razd[2] = razd[2].Remove(razd[2].IndexOf("_"));
										razd[2] = razd[2].Replace("temp", "");
										if (razd[1] == "0")
										{
											razd[1] = names.ms7;
										}
										if (razd[1] == "1")
										{
											razd[1] = " ";
										}
										if (razd[1] == "2")
										{
											razd[1] = "*";
										}
										if (razd[1] == "3")
										{
											razd[1] = "+";
										}
										if (razd[1] == "4")
										{
											razd[1] = "-";
										}
										bufmas[0, tlist] = razd[0];
										bufmas[1, tlist] = razd[1];
										bufmas[2, tlist] = razd[2];
										++tlist;
									}
								}
							}
						}

						// Same bubble sort by dd.MM.yyyy as in the other two modes.
						for (int t = 0; t < tlist; ++t)
						{
							for (int i = 0; i < tlist - 1; ++i)
							{
								if (bufmas[0, i + 1] != null && bufmas[0, i + 1] != "")
								{
									int day1 = Convert.ToInt16(bufmas[0, i].Substring(0, 2));
									int mon1 = Convert.ToInt16(bufmas[0, i].Substring(3, 2));
									int year1 = Convert.ToInt16(bufmas[0, i].Substring(6, 4));
									DateTime dt1 = new DateTime(year1, mon1, day1);
									int day2 = Convert.ToInt16(bufmas[0, i + 1].Substring(0, 2));
									int mon2 = Convert.ToInt16(bufmas[0, i + 1].Substring(3, 2));
									int year2 = Convert.ToInt16(bufmas[0, i + 1].Substring(6, 4));
									DateTime dt2 = new DateTime(year2, mon2, day2);

									int com = dt1.CompareTo(dt2);
									if (com == 1)
									{
										bufmas[0, i] = dt2.ToString("dd.MM.yyyy");
										bufmas[0, i + 1] = dt1.ToString("dd.MM.yyyy");

										string q1 = bufmas[1, i];
										bufmas[1, i] = bufmas[1, i + 1];
										bufmas[1, i + 1] = q1;

										string q2 = bufmas[2, i];
										bufmas[2, i] = bufmas[2, i + 1];
										bufmas[2, i + 1] = q2;
									}
								}
							}
						}
						int t1 = 0;
						for (int t = 0; t < tlist; ++t)
						{

							if (bufmas[0, t] != null && bufmas[0, t] != "")
							{

								razd[0] = bufmas[0, t];
								razd[1] = bufmas[1, t];
								razd[2] = bufmas[2, t];

								listView1.Items.Add(new ListViewItem(razd));
								listView1.Items[t1].ForeColor = Global1.cvet[t1 % Global1.cvet.Length];
								listView1.Items[t1].UseItemStyleForSubItems = false;
								listView1.Items[t1].SubItems[1].Font = new Font(listView1.Items[t1].SubItems[1].Font.FontFamily, 12f);
								++t1;
							}
						}
						// As in the other modes, numericUpDown9's limit follows the new row count.
						numericUpDown9.Maximum = listView1.Items.Count;

						if (ot)
						{
							otmet();
						}
						if (!ot)
						{
							for (int i = 0; i < checkindex; ++i)
							{
								if (check[i] != 9999)
								{
									listView1.Items[check[i]].Checked = true;
								}
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Changes the _oc code of the record file in Global1.naz_izol2 to 3 by renaming it on
		/// disk. A checked row in listView1 is required, otherwise names.ms21 is shown; a black
		/// selected cell does nothing. The same warning appears when a NullReferenceException
		/// occurs, for example when naz_izol2 is null.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			try
			{
				if (listView1.CheckedItems.Count != 0)
				{
					if (dataGridView2.SelectedCells[0].Style.BackColor != Color.Black)
					{
						string bstr = Global1.naz_izol2;
						// Only the name part after the last backslash is edited, with its leading
						// backslash kept, so _oc text in folder names is not changed.
						bstr = bstr.Substring(bstr.LastIndexOf(@"\"));
						// bstr1 is the current four-character code, e.g. _oc2, and every
						// occurrence of it in the name becomes _oc3.
						string bstr1 = bstr.Substring(bstr.LastIndexOf("_oc"));
						bstr1 = bstr1.Remove(4);
						bstr = bstr.Replace(bstr1, "_oc3");
						// The edited name replaces the old name part of the path to give the new
						// full path.
						bstr = Global1.naz_izol2.Replace(Global1.naz_izol2.Substring(Global1.naz_izol2.LastIndexOf(@"\")), bstr);
						// naz_izol2 is updated only after File.Move succeeds, so it keeps naming a
						// file that exists.
						File.Move(Global1.naz_izol2, bstr);
						Global1.naz_izol2 = bstr;
						// list(false) re-reads the folders so the new mark appears with checks
						// kept on the same rows; datagrid2_refresh then gets the tag matching the
						// mode that list used.
						list(false);										
						if (!Global1.sclad)
						{
							if (radioButton4.Checked)
							{
								datagrid2_refresh("_id");
							}
							else
							{
								datagrid2_refresh("_shl");
							}
						}
						else
						{
							datagrid2_refresh("_scl");
						}
					}
				}
				else
				{
					MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (NullReferenceException)
			{
				MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Same rename as button6_Click, but the new code is _oc4; the same checks, refresh order
		/// and warning apply.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			try
			{
				if (listView1.CheckedItems.Count != 0)
				{
					// A black selected cell leaves the file and both views unchanged.
					if (dataGridView2.SelectedCells[0].Style.BackColor != Color.Black)
					{
						string bstr = Global1.naz_izol2;
						bstr = bstr.Substring(bstr.LastIndexOf(@"\"));
						string bstr1 = bstr.Substring(bstr.LastIndexOf("_oc"));
						bstr1 = bstr1.Remove(4);
						// Every occurrence of the current code in the name part becomes _oc4.
						bstr = bstr.Replace(bstr1, "_oc4");
						bstr = Global1.naz_izol2.Replace(Global1.naz_izol2.Substring(Global1.naz_izol2.LastIndexOf(@"\")), bstr);
						File.Move(Global1.naz_izol2, bstr);
						Global1.naz_izol2 = bstr;
						// The list is rebuilt before the grid refresh, as in button6_Click.
						list(false);
						if (!Global1.sclad)
						{
							if (radioButton4.Checked)
							{
								datagrid2_refresh("_id");
							}
							else
							{
								datagrid2_refresh("_shl");
							}
						}
						else
						{
							datagrid2_refresh("_scl");
						}
					}
				}
				else
				{
					MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (NullReferenceException)
			{
				MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Same rename as button6_Click, but the new code is _oc2; the same checks, refresh order
		/// and warning apply.
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
			try
			{
				if (listView1.CheckedItems.Count != 0)
				{

					if (dataGridView2.SelectedCells[0].Style.BackColor != Color.Black)
					{
						string bstr = Global1.naz_izol2;
						bstr = bstr.Substring(bstr.LastIndexOf(@"\"));
						string bstr1 = bstr.Substring(bstr.LastIndexOf("_oc"));
						bstr1 = bstr1.Remove(4);
						// Every occurrence of the current code in the name part becomes _oc2.
						bstr = bstr.Replace(bstr1, "_oc2");
						bstr = Global1.naz_izol2.Replace(Global1.naz_izol2.Substring(Global1.naz_izol2.LastIndexOf(@"\")), bstr);
						File.Move(Global1.naz_izol2, bstr);
						Global1.naz_izol2 = bstr;
						list(false);					

						// The refresh tag follows the same mode choice as list: _id, _shl or _scl.
						if (!Global1.sclad)
						{
							if (radioButton4.Checked)
							{
								datagrid2_refresh("_id");
							}
							else
							{
								datagrid2_refresh("_shl");
							}
						}
						else
						{
							datagrid2_refresh("_scl");
						}
					}
				}
				else
				{
					MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch(NullReferenceException)
			{
				MessageBox.Show(names.ms21, names.ms1, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		/// <summary>
		/// Runs funkc1 and enables button5 only while a row is selected; an event that leaves no
		/// selection changes neither.
		/// </summary>
		private void listView2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listView2.SelectedItems.Count != 0)
			{
				funkc1();
				button5.Enabled = true;
			}
		}
		
		/// <summary>
		/// Shows the dates holding scl records for the connection selected in listView2 and resets
		/// dataGridView1 to a blank 4x4 grid. It sets Global1.yach, oru and raz_nazvan, which list
		/// and the rename handlers later use to build paths. Nothing happens when no row is
		/// selected.
		/// </summary>
		private void funkc1_sclad()
		{
			if (listView2.SelectedIndices.Count > 0)
			{
				// yach is fixed to 0 and oru to names.ms86, so the path built below goes through
				// those folder levels.
				Global1.yach = "0";
				Global1.oru = names.ms86;
				Global1.raz_nazvan = listView2.Items[listView2.SelectedIndices[0]].SubItems[0].Text;
				listBox3.Items.Clear();
				string razdel = "";
				// With several rows selected the last one sets razdel, while raz_nazvan above came
				// from the first selected index; raz_nazvan is then overwritten with razdel, dots
				// turned to underscores.
				ListView.SelectedListViewItemCollection li = this.listView2.SelectedItems;
				foreach (ListViewItem it in li)
				{
					razdel = it.SubItems[0].Text.Replace(".", "_");
				}
				if (razdel != "")
				{
					// buf has room for every subfolder, the most that can be listed; unused slots
					// stay null.
					string[] buf = new string[Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, razdel)).Length];
					int tbuf = 0;
					Global1.raz_nazvan = razdel;
					foreach (string l in Directory.GetDirectories(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, razdel)))
					{
						// A date folder is listed only if it holds at least one file whose name
						// contains scl.
						if (Directory.GetFiles(l, "*scl*").Length != 0)
						{
							string gg = l.Replace(string.Format(@"{0}\LogoBase\baza\{1}\{2}\{3}\{4}\{5}\", Global1.mesto, Global1.gorod, Global1.podst, Global1.oru, Global1.yach, razdel), "");
							gg = gg.Replace("_", ".");
							buf[tbuf] = gg;
							++tbuf;
						}
					}
					// Same bubble sort as in list, oldest first, but on a single column of date
					// strings.
					for (int t = 0; t < tbuf; ++t)
					{
						for (int i = 0; i < tbuf - 1; ++i)
						{
							if (buf[i + 1] != null && buf[i + 1] != "")
							{
								int day1 = Convert.ToInt16(buf[i].Substring(0, 2));
								int mon1 = Convert.ToInt16(buf[i].Substring(3, 2));
								int year1 = Convert.ToInt16(buf[i].Substring(6, 4));
								DateTime dt1 = new DateTime(year1, mon1, day1);
								int day2 = Convert.ToInt16(buf[i + 1].Substring(0, 2));
								int mon2 = Convert.ToInt16(buf[i + 1].Substring(3, 2));
								int year2 = Convert.ToInt16(buf[i + 1].Substring(6, 4));
								DateTime dt2 = new DateTime(year2, mon2, day2);

								int com = dt1.CompareTo(dt2);
								if (com == 1)
								{
									buf[i] = dt2.ToString("dd.MM.yyyy");
									buf[i + 1] = dt1.ToString("dd.MM.yyyy");
								}
							}

						}
					}
					// Null slots are skipped, so only the counted dates reach listBox3.
					for (int i = 0; i < tbuf; ++i)
					{
						if (buf[i] != null && buf[i] != "")
						{
							listBox3.Items.Add(buf[i]);
						}
					}
					// The group box caption shows razdel as stored, with underscores.
					groupBox16.Text = string.Format("{0}", razdel);
				}
				// The grid is reset even when razdel is empty: four 58-pixel columns headed 1 to 4
				// and four rows whose headers pair ms88 or ms89 with ms107 or ms108.
				dataGridView1.ColumnCount = 4;
				dataGridView1.RowCount = 4;
				dataGridView1.Columns[0].Width = 58;
				dataGridView1.Columns[1].Width = 58;
				dataGridView1.Columns[2].Width = 58;
				dataGridView1.Columns[3].Width = 58;

				dataGridView1.Columns[0].HeaderText = "1";
				dataGridView1.Columns[1].HeaderText = "2";
				dataGridView1.Columns[2].HeaderText = "3";
				dataGridView1.Columns[3].HeaderText = "4";
				dataGridView1.Rows[0].HeaderCell.Value = names.ms88 + " \n" + names.ms107;
				dataGridView1.Rows[1].HeaderCell.Value = names.ms89 + " \n" + names.ms107;
				dataGridView1.Rows[2].HeaderCell.Value = names.ms88 + " \n" + names.ms108;
				dataGridView1.Rows[3].HeaderCell.Value = names.ms89 + " \n" + names.ms108;
				// Rows and row headers are resized after the two-line header texts are set, so
				// they fit them.
				dataGridView1.AutoResizeRows();
				dataGridView1.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
				// Every cell starts as a single blank on a white background.
				for (int j = 0; j < 4; ++j)
				{
					for (int i = 0; i < 4; ++i)
					{
						dataGridView1.Rows[i].Cells[j].Value = " ";
						dataGridView1.Rows[i].Cells[j].Style.BackColor = Color.White;
					}
				}
			}
		}
    }
}
