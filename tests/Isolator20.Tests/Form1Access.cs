using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Isolator_2._0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Isolator20.Tests
{
    /// <summary>
    /// Reaches the private controls and methods of Form1 the way its own event handlers do.
    /// </summary>
    static class Form1Access
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The main window as Program starts it, reading conf_text.res beside the exe.</summary>
        public static Form1 Create()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form1 form = new Form1();
            Handles(form);
            return form;
        }

        static void Handles(Control control)
        {
            IntPtr handle = control.Handle;
            foreach (Control child in control.Controls)
            {
                Handles(child);
            }
        }

        public static T Get<T>(this Form1 form, string field)
        {
            return (T)typeof(Form1).GetField(field, Private).GetValue(form);
        }

        /// <summary>Calls a private method; ref arguments come back in args.</summary>
        public static object Call(this Form1 form, string method, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethods(Private).Single(x => x.Name == method && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Clicks a control of the form through the handlers wired to it.</summary>
        public static void ClickOn(this Form1 form, string control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(form.Get<Control>(control), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs action and answers every modal dialog it opens with answer.
        /// </summary>
        public static void Dialogs(Action action, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.Modal && open.Visible)
                    {
                        answer(open);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs action and closes every message box it shows, returning the box texts.
        /// </summary>
        public static List<string> MessageBoxes(Action action)
        {
            List<string> shown = new List<string>();
            Dialogs(action, box =>
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", Private);
                shown.Add(text != null ? (string)text.GetValue(box) : box.Text);
                box.Close();
            });
            return shown;
        }
    }
}
