using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KauteiShinkoku.Tests
{
    /// <summary>
    /// Reaches the forms' private members, as their own event handlers do, and answers the modal
    /// windows that those handlers open.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Runs an event handler of the form, with no sender.</summary>
        public static void Handler(object form, string method)
        {
            Call(form, method, null, EventArgs.Empty);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static string Text(Control form, string name)
        {
            return Find<TextBox>(form, name).Text;
        }

        /// <summary>
        /// Runs the action and answers each modal window it opens with the next answer: a
        /// DialogResult for a message box, a path for a file dialog (null cancels it), or an
        /// Action&lt;Form&gt; that works the window as a user would. A window beyond the answers is
        /// cancelled. Returns the captions of the windows, in order.
        /// </summary>
        public static List<string> Answer(Action action, params object[] answers)
        {
            var captions = new List<string>();
            var answered = new List<Form>();     // and the windows open before, which are not its own
            foreach (Form f in Application.OpenForms)
                answered.Add(f);
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || !f.Visible || answered.Contains(f))
                        continue;
                    answered.Add(f);
                    captions.Add(f.Text);
                    object answer = captions.Count <= answers.Length ? answers[captions.Count - 1] : DialogResult.Cancel;
                    if (answer is Action<Form> user)
                    {
                        user(f);
                    }
                    else if (answer is DialogResult result)
                    {
                        f.DialogResult = result;
                    }
                    else if (answer == null)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        // Mono's file dialog: type the name, then press Save or Open.
                        foreach (Control c in f.Controls)
                            if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                                c.Text = (string)answer;
                        foreach (Control c in f.Controls)
                            if (c is Button b && (b.Text == "Save" || b.Text == "Open"))
                                b.PerformClick();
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
            return captions;
        }

        /// <summary>A path of that name in a new folder of its own.</summary>
        public static string TempPath(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "kautei-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>Where the program keeps the name of the file to reopen.</summary>
        static readonly string StartFileIni = AppDomain.CurrentDomain.BaseDirectory + "startfile.ini";

        /// <summary>Writes the settings as the program saves them (XmlSerializer, UTF-8).</summary>
        public static string Save(Settings settings, string name = "tax2025.xml")
        {
            string path = TempPath(name);
            using (var sw = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                new XmlSerializer(typeof(Settings)).Serialize(sw, settings);
            }
            return path;
        }

        /// <summary>
        /// Shows the main window on the given file as Program.Main does, its Main_Load notice
        /// answered.
        /// </summary>
        public static Main Start(string path, List<string> captions = null)
        {
            var main = new Main(path == null ? new string[0] : new[] { path });
            var seen = Answer(main.Show, DialogResult.OK);
            captions?.AddRange(seen);
            return main;
        }

        /// <summary>Starts the program with no file to reopen.</summary>
        public static Main StartNew()
        {
            File.Delete(StartFileIni);
            return Start(null);
        }

        /// <summary>A salary earner's settings: 給与 5,000,000 with its slip's figures.</summary>
        public static Settings Salary()
        {
            return new Settings { InKyuyo = 5000000, SyotokuKyuyo = 3560000, KyuyoGensenTyo = 100000, KojyoSyakai = 700000, ReqXml2Read = false };
        }
    }
}
