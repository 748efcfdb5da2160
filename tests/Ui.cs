using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramTool.Tests
{
    /// <summary>
    /// Runs a test body on one UI thread with a message loop, answers the layout dialog with the
    /// layout asked for, and closes message boxes, keeping their texts.
    /// </summary>
    public static class Ui
    {
        public static uint Layout;
        /// <summary>The file that an open or save dialog chooses.</summary>
        public static string FileName;
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The layout dialogs answered in this run.</summary>
        public static readonly HashSet<Form> LayoutDialogs = new HashSet<Form>();
        /// <summary>Answers a model dialog (FrmAddModel, FrmDelModel, FrmUpdateModel) that the test opens.</summary>
        public static Action<Form> ModelDialog;
        static readonly string Source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src"));

        /// <summary>Puts back the shipped data files and settings.</summary>
        public static void ResetData()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(Path.Combine(Source, "ImportantFile")))
                File.Copy(file, Path.Combine(bin, "ImportantFile", Path.GetFileName(file)), true);
            foreach (string file in Directory.GetFiles(Path.Combine(bin, "ImportantFile"), "LastOpenedProduct_*"))
                File.Delete(file);
            File.Copy(Path.Combine(Source, "Settings.ini"), Path.Combine(bin, "Settings.ini"), true);
            File.Copy(Path.Combine(Source, "ProductData.xls"), Path.Combine(bin, "ProductData.xls"), true);
        }

        public static void Run(Action body, uint layout = 0)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Dispose(); }
            });
            Layout = layout;
            Messages.Clear();
            LayoutDialogs.Clear();
            ModelDialog = null;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("the UI thread did not finish");
            if (error != null) throw new Exception(error.Message, error);
        }

        static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is FrmStartInterface)
                {
                    LayoutDialogs.Add(form);
                    form.Controls.OfType<Button>().ElementAt((int)Layout).PerformClick();
                }
                else if (form.GetType().FullName.Contains("DialogForm"))
                {
                    var all = Descendants(form).ToList();
                    all.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = FileName;
                    all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
                }
                else if (form is FrmModelBase && ModelDialog != null)
                {
                    ModelDialog(form);
                }
                else if (form.GetType().Name.Contains("MessageBox"))
                {
                    // Mono's message box paints its text itself, so it is read from the form's fields.
                    var fields = form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form));
                    Messages.Add(string.Join(" ", AllTexts(form).Concat(fields)));
                    form.Close();
                }
            }
        }

        static IEnumerable<Control> Descendants(Control control)
            => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        static IEnumerable<string> AllTexts(Control control)
            => new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(AllTexts)).Where(t => !string.IsNullOrEmpty(t));

        /// <summary>Creates the main window, shows it (its Load joins the pages and asks for the layout) and lets it settle.</summary>
        public static FrmMain Start()
        {
            var main = new FrmMain();
            main.Show();
            Pump(1500);
            return main;
        }

        /// <summary>Lets the message loop run for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Pumps until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 10000)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                if (condition()) return true;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        public static T Field<T>(object owner, string name)
            => (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);

        public static object Call(object owner, string name, params object[] args)
            => owner.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(owner, args);
    }
}
