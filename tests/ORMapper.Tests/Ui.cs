using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GartaVo;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ORMapper.Tests
{
    /// <summary>
    /// Runs WinForms code on its own STA thread and answers the modal windows (message boxes,
    /// dialogs) it opens, one scripted step per window, from a timer of that thread.
    /// </summary>
    internal class Ui
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["GartaVoConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// Creates tables and views with a name of their own per call.
        /// </summary>
        public static string CreateObjects(string sqlWithX)
        {
            string suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (DatabaseHandler db = new DatabaseHandler(ConnectionString, false))
                foreach (string sql in sqlWithX.Replace("_X", "_" + suffix).Split(';'))
                    if (sql.Trim().Length > 0) db.ExecNonQuery(sql, false);
            return suffix;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception exc) { error = exc; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The text of a message box (Mono draws it itself and keeps it in a field), else the title.
        /// </summary>
        public static string TextOf(Form form)
        {
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field != null ? (string)field.GetValue(form) : form.Text;
        }

        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Each step gets the next modal window that opens; its messages are recorded.
        /// </summary>
        public Ui(params Action<Form>[] script)
        {
            foreach (Action<Form> step in script) steps.Enqueue(step);
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (modal == null) return;
                handled.Add(modal);
                Messages.Add(TextOf(modal));
                // A window the script did not expect is cancelled, so the test fails instead of hanging.
                Action<Form> step = steps.Count > 0 ? steps.Dequeue() : (m => Answer(m, DialogResult.Cancel));
                // Run after this tick, so a step that opens another window leaves the timer free.
                modal.BeginInvoke((MethodInvoker)(() => step(modal)));
            };
            timer.Start();
        }

        public int Pending
        {
            get { return steps.Count; }
        }

        public static void Answer(Form modal, DialogResult result)
        {
            modal.DialogResult = result;
        }
    }
}
