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
            form.CreateControl();
            return form;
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

        /// <summary>Raises a handler as a click of its control does.</summary>
        public static void Click(this Form1 form, string handler)
        {
            form.Call(handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action and closes every message box it shows, returning the box texts.
        /// </summary>
        public static List<string> MessageBoxes(Action action)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.Modal)
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", Private);
                        shown.Add(text != null ? (string)text.GetValue(open) : open.Text);
                        open.Close();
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
            return shown;
        }
    }
}
