using System;
using System.IO;
using System.Windows.Forms;
using Isolator_2._0;

namespace Isolator20.Tests
{
    /// <summary>
    /// A base of measurements in a temp folder, with Global1.mesto pointed at it:
    /// LogoBase/baza/Town/Sub1/&lt;ORU&gt;/&lt;cell&gt;/&lt;connection&gt;/&lt;dd_MM_yyyy&gt;/records.
    /// </summary>
    sealed class TestBase : IDisposable
    {
        public readonly string Mesto = Path.Combine(Path.GetTempPath(), "logobase" + Guid.NewGuid().ToString("N"));

        public TestBase()
        {
            Form1.Global1.mesto = Mesto;
        }

        public string Baza(params string[] parts)
        {
            return Path.Combine(Mesto, "LogoBase", "baza", "Town", "Sub1", Path.Combine(parts));
        }

        /// <summary>A connection folder with its .rinf: supports per phase - 1, then the six loop counts.</summary>
        public void Connection(string oru, string cell, string name, int koloporn, params int[] shl)
        {
            string dir = Baza(oru, cell, name);
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, name + ".rinf"), new[]
            {
                "napr_110", "levnaz_Line", "pravnaz_Bus", "koloporn_" + koloporn, "shl_nal_1",
                "shl_la_" + shl[0], "shl_lb_" + shl[1], "shl_lc_" + shl[2], "shl_ra_" + shl[3], "shl_rb_" + shl[4], "shl_rc_" + shl[5]
            });
        }

        /// <summary>A record file: 15360 doubles of spectrum with a peak at bin peak.</summary>
        public string Record(string oru, string cell, string name, string date, string tag, int grade, int temp, int peak = 200)
        {
            string dir = Baza(oru, cell, name, date);
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, string.Format("x_{0}_oc{1}_temp{2}_dat{3}.lgt", tag, grade, temp, date));
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                for (int i = 0; i < 15360; i++) w.Write(i == peak ? 10.0 : 1.0 + i % 3);
            }
            return path;
        }

        /// <summary>The main window with city, substation and ORU picked as a user picks them.</summary>
        public Form1 Open(string oru)
        {
            Form1 form = Form1Access.Create();
            form.Get<ComboBox>("comboBox1").SelectedItem = "Town";
            form.Get<ComboBox>("comboBox3").SelectedItem = "Sub1";
            form.Get<ComboBox>("comboBox5").SelectedItem = oru;
            return form;
        }

        public void Dispose()
        {
            if (Directory.Exists(Mesto)) Directory.Delete(Mesto, true);
        }
    }
}
