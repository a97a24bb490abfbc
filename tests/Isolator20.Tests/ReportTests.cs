/*
 * Builds small measurement bases with TestBase, opens Form1 on one ORU and checks the HTML reports
 * and protocols that the form writes into the base's LogoBase folder. Each test copies the shipped
 * templates in, ticks connections in checkedListBox1 and dates in checkedListBox2, clicks button13
 * for a report or button24 for a protocol, and reads the file back. Report names carry the short
 * date of the current culture, so the report tests run under ru-RU. A deleted template must give
 * the ms56 message and no file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Isolator_2._0;
using Xunit;

namespace Isolator20.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Makes two ORU 110 connections and a Storage rack with records on three dates, with the
        /// dates written using underscores. The last Record argument shows in reports as the signed
        /// temperature, as -5 and +10 below.
        /// </summary>
        static TestBase Base(bool templates)
        {
            TestBase b = new TestBase();
            b.Connection("ORU 110", "Cell1", "Conn1", 1, 1, 1, 1, 1, 1, 1);
            b.Connection("ORU 110", "Cell2", "Conn2", 0, 1, 1, 1, 1, 1, 1);
            b.Record("ORU 110", "Cell1", "Conn1", "05_03_2014", "id1", 1, -5);
            b.Record("ORU 110", "Cell1", "Conn1", "12_04_2015", "id1", 4, 10);
            b.Record("ORU 110", "Cell1", "Conn1", "12_04_2015", "id3", 2, 10);
            b.Record("ORU 110", "Cell2", "Conn2", "01_06_2016", "id1", 4, 20);
            b.Record("Storage", "0", "Rack 1", "05_03_2014", "scl3", 4, 5);
            if (templates)
            {
                // The templates are copied from the test output folder, so each base gets its own
                // copy that a test may delete.
                Directory.CreateDirectory(Path.Combine(b.Mesto, "LogoBase"));
                foreach (string t in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogoBase")))
                {
                    File.Copy(t, Path.Combine(b.Mesto, "LogoBase", Path.GetFileName(t)));
                }
            }
            return b;
        }

        static void Check(CheckedListBox list, params string[] items)
        {
            // IndexOf gives -1 for a missing item, and SetItemChecked then throws, so a misspelt
            // name fails the test instead of being ignored.
            foreach (string item in items) list.SetItemChecked(list.Items.IndexOf(item), true);
        }

        static string Report(TestBase b, string oru)
        {
            // The name holds today's short date in the current culture, which is why it must be
            // built inside InRussianCulture.
            return Path.Combine(b.Mesto, "LogoBase", "Report_Sub1_" + oru + "_" + DateTime.Now.ToShortDateString() + ".html");
        }

        /// <summary>The report's name holds the short date, which has no '/' in ru-RU, as in its home culture.</summary>
        static void InRussianCulture(Action action)
        {
            // The old culture is kept and restored in finally, so a failing assertion does not
            // leave ru-RU on the test thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                action();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ReportIsWrittenFromTheTemplate()
        {
            InRussianCulture(() =>
            {
                using (TestBase b = Base(true))
                using (Form1 form = b.Open("ORU 110"))
                {
                    Assert.Equal(new object[] { "Conn1", "Conn2" }, form.Get<CheckedListBox>("checkedListBox1").Items.Cast<object>());
                    // The dates appear with dots instead of the records' underscores. Sorting on
                    // the part from index 6, the year, puts them in a known order.
                    Assert.Equal(new object[] { "05.03.2014", "12.04.2015", "01.06.2016" }, form.Get<CheckedListBox>("checkedListBox2").Items.Cast<object>().OrderBy(d => ((string)d).Substring(6)));
                    Check(form.Get<CheckedListBox>("checkedListBox1"), "Conn1");
                    // The dates are ticked out of order, yet the report must list them earliest
                    // first.
                    Check(form.Get<CheckedListBox>("checkedListBox2"), "12.04.2015", "05.03.2014");
                    form.Get<TextBox>("textBox7").Text = "17";
                    form.Get<TextBox>("textBox8").Text = "Ivanov";
                    form.Get<TextBox>("textBox9").Text = "Petrov";
                    form.Get<CheckBox>("checkBox6").Checked = true;
                    form.ClickOn("button13");

                    string html = File.ReadAllText(Report(b, "ORU 110"));
                    Assert.Contains("Report No. 17", html);
                    Assert.Contains("City: Town. Substation: Sub1.", html);
                    Assert.Contains(Form1.names.oru1 + " ORU 110 " + Form1.names.oru2, html);
                    Assert.Contains(" 05.03.2014 at -5 deg C, 12.04.2015 at +10 deg C", html);
                    Assert.Contains(Form1.names.ms105, html);
                    Assert.Contains("<td class=fio>Petrov</td>", html);
                    // No '[' may be left in the output, and the unticked Conn2 must not appear.
                    Assert.DoesNotContain("[", html);
                    Assert.DoesNotContain("Conn2", html);
                    Assert.True(form.Get<Button>("button16").Enabled);

                    string[] pictures = Regex.Matches(html, "<img src=\"file:///([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                    Assert.Equal(2, pictures.Length);
                    foreach (string picture in pictures)
                    {
                        using (FileStream fs = File.OpenRead(picture))
                        using (Image image = Image.FromStream(fs))
                        {
                            Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
                        }
                    }
                }
            });
        }

        [Fact]
        public void SummaryAndAppendixAgreeAndPicturesStayUnderLogoBase()
        {
            InRussianCulture(() =>
            {
                using (TestBase b = Base(true))
                {
                    // Conn3: two loops a phase and side, loop 6 is the last on the left; Conn2: one loop.
                    b.Connection("ORU 110", "Cell1", "Conn3", 0, 2, 2, 2, 2, 2, 2);
                    b.Record("ORU 110", "Cell1", "Conn3", "12_04_2015", "id1", 4, 10);
                    b.Record("ORU 110", "Cell1", "Conn3", "12_04_2015", "shl6", 4, 10);
                    b.Record("ORU 110", "Cell2", "Conn2", "01_06_2016", "shl2", 2, 20);
                    // The form is closed before the file is read, so the report must be complete
                    // when the button13 click returns.
                    using (Form1 form = b.Open("ORU 110"))
                    {
                        Check(form.Get<CheckedListBox>("checkedListBox1"), "Conn2", "Conn3");
                        Check(form.Get<CheckedListBox>("checkedListBox2"), "12.04.2015", "01.06.2016");
                        form.Get<CheckBox>("checkBox6").Checked = true;
                        form.ClickOn("button13");
                    }
                    string html = File.ReadAllText(Report(b, "ORU 110"));
                    // Only lines made entirely of td cells count as table rows, and only the rows
                    // for Conn2 and Conn3 are kept.
                    string[][] rows = Regex.Matches(html, "^((?:<td>[^<]*</td>)+)\\r?$", RegexOptions.Multiline).Cast<Match>()
                        .Select(m => Regex.Matches(m.Groups[1].Value, "<td>([^<]*)</td>").Cast<Match>().Select(c => c.Groups[1].Value).ToArray())
                        .Where(r => r[0] == "Conn2" || r[0] == "Conn3").ToArray();
                    // Summary rows: connection, side, phase, number, date; appendix rows add the grade before the date.
                    string[] summary = rows.Where(r => r.Length == 5).Select(r => string.Join("|", r)).ToArray();
                    // Dropping cell 4, the grade, turns an appendix row into the summary layout,
                    // so every summary row must have a twin in the appendix.
                    string[] appendix = rows.Where(r => r.Length == 6).Select(r => string.Join("|", r.Take(4)) + "|" + r[5]).ToArray();
                    string a = "|Line|" + Form1.names.ms33 + "|" + Form1.names.ms36 + "|";
                    // Each connection must have exactly one row with side Line, phase ms33 and
                    // number ms36, dated with its own measurement.
                    Assert.Equal(new[] { "Conn2" + a + "01.06.2016", "Conn3" + a + "12.04.2015" }, summary.Where(r => r.Contains(a)).OrderBy(r => r));
                    Assert.Contains("Conn3|Line|" + Form1.names.ms35 + "|" + Form1.names.ms40 + " 2|12.04.2015", summary);
                    Assert.Contains("Conn2|Line|" + Form1.names.ms34 + "|" + Form1.names.ms40 + " 1|01.06.2016", summary);
                    Assert.Empty(summary.Except(appendix));

                    // The four JPEG pictures must lie under images or images_sh inside LogoBase,
                    // and no TorraVo folder may be made.
                    Assert.Equal(4, Directory.GetFiles(Path.Combine(b.Mesto, "LogoBase", "images"), "*.jpg", SearchOption.AllDirectories).Length
                        + Directory.GetFiles(Path.Combine(b.Mesto, "LogoBase", "images_sh"), "*.jpg", SearchOption.AllDirectories).Length);
                    Assert.False(Directory.Exists(Path.Combine(b.Mesto, "TorraVo")));
                }
            });
        }

        [Fact]
        public void StorageReportTakesItsTemplateAndAMissingOneWarns()
        {
            InRussianCulture(() =>
            {
                using (TestBase b = Base(true))
                using (Form1 form = b.Open("Storage"))
                {
                    Check(form.Get<CheckedListBox>("checkedListBox1"), "Rack 1");
                    Check(form.Get<CheckedListBox>("checkedListBox2"), "05.03.2014");
                    form.ClickOn("button13");
                    string html = File.ReadAllText(Report(b, "Storage"));
                    Assert.Contains("Measurement of the " + Form1.names.oru3, html);
                    Assert.Contains("Rack", html);

                    // The first report is deleted too, so its absence afterwards shows that the
                    // second click wrote nothing.
                    File.Delete(Path.Combine(b.Mesto, "LogoBase", "shablon_s.htm"));
                    File.Delete(Report(b, "Storage"));
                    Assert.Equal(new[] { Form1.names.ms56 }, Form1Access.MessageBoxes(() => form.ClickOn("button13")));
                    Assert.False(File.Exists(Report(b, "Storage")));
                }
            });
        }

        [Fact]
        public void ProtocolHasABlockPerConnectionAndRowsPerPhase()
        {
            // The protocol name holds no date, so this test needs no culture switch.
            using (TestBase b = Base(true))
            {
                using (Form1 form = b.Open("ORU 110"))
                {
                    form.ClickOn("button24");
                }
                // The file name joins the city, the substation and the ORU.
                string html = File.ReadAllText(Path.Combine(b.Mesto, "LogoBase", "protokol_Town_Sub1_ORU 110.htm"));
                Assert.Contains("<p>ORU: ORU 110</p>", html);
                Assert.Contains("Connection Conn1", html);
                Assert.Contains("Connection Conn2", html);
                Assert.Contains("<th>Line</th>", html);
                // Conn1: two supports a phase (6 rows) and one loop a phase (3 rows); Conn2: 3 + 3.
                Assert.Equal(15, Regex.Matches(html, "<tr><td>").Count);
                Assert.Contains("<tr><td>" + Form1.names.ms15 + "</td>", html);
                Assert.Contains("<tr><td>C" + Form1.names.ms20 + "1</td>", html);

                using (Form1 form = b.Open("Storage"))
                {
                    form.ClickOn("button24");
                }
                html = File.ReadAllText(Path.Combine(b.Mesto, "LogoBase", "protokol_Town_Sub1_Storage.htm"));
                Assert.Contains("Rack Rack 1", html);

                // Removing the ORU protocol template must make button24 show ms56.
                File.Delete(Path.Combine(b.Mesto, "LogoBase", "protokol_oru.html"));
                using (Form1 form = b.Open("ORU 110"))
                {
                    Assert.Equal(new[] { Form1.names.ms56 }, Form1Access.MessageBoxes(() => form.ClickOn("button24")));
                }
            }
        }
    }
}
