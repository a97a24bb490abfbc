/*
 * Shows a small fixed dialog with a date picker and OK and Cancel buttons, all built in code
 * without a designer file. The captions are filled from Form1.names when the form loads. The OK
 * handler writes the picked date into the shared Form1.Global1.newdata before the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace Isolator_2._0
{
    /// <summary>
    /// The dialog that button9 opens to pick a new date for a measurement folder. OK leaves the
    /// chosen date in Global1.newdata as dd.MM.yyyy; closing it any other way returns Cancel.
    /// </summary>
    public class date_form : Form
    {
        private DateTimePicker dateTimePicker1;
        private Button button1;
        private Button button2;

        public date_form()
        {
            dateTimePicker1 = new DateTimePicker();
            button1 = new Button();
            button2 = new Button();
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.SetBounds(12, 12, 200, 22);
            button1.SetBounds(12, 44, 95, 26);
            // Because OK has a DialogResult, a click both runs button1_Click and closes the dialog
            // with OK. Through AcceptButton, Enter does the same, and through CancelButton, Esc
            // closes the dialog with Cancel.
            button1.DialogResult = DialogResult.OK;
            button1.Click += new EventHandler(button1_Click);
            button2.SetBounds(117, 44, 95, 26);
            button2.DialogResult = DialogResult.Cancel;
            button2.Text = "Cancel";
            AcceptButton = button1;
            CancelButton = button2;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(224, 82);
            Controls.Add(dateTimePicker1);
            Controls.Add(button1);
            Controls.Add(button2);
            Load += new EventHandler(date_form_Load);
        }

        private void date_form_Load(object sender, EventArgs e)
        {
            // The captions are set here rather than in the constructor, so button1 has no text
            // until the form is first shown.
            Text = Form1.names.dat;
            button1.Text = Form1.names.button1_dat;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The custom format ignores the culture, so the fifth day of the third month gives
            // 05.03 followed by the four-digit year. The time part of Value is dropped.
            Form1.Global1.newdata = dateTimePicker1.Value.ToString("dd.MM.yyyy");
        }
    }
}
