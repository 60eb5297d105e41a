using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Drives forms under Xvfb: reads private members, pumps the message loop while workers run,
    /// and answers each message box as it opens, keeping its text.
    /// </summary>
    public sealed class UiHelper : IDisposable
    {
        private const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private readonly System.Windows.Forms.Timer mTimer = new System.Windows.Forms.Timer();

        /// <summary>Texts of the message boxes closed so far.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The button a message box is answered with.</summary>
        public DialogResult Answer = DialogResult.OK;

        /// <summary>Closes the program's own dialogs too, keeping their title and texts.</summary>
        public bool CloseDialogs;

        public UiHelper()
        {
            mTimer.Interval = 50;
            mTimer.Tick += (s, e) => CloseMessageBoxes();
            mTimer.Start();
        }

        private void CloseMessageBoxes()
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (form.GetType().Name.Contains("MessageBox") && form.Visible)
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", ALL);
                    Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.DialogResult = Answer;
                    form.Close();
                }
                else if (CloseDialogs && form.Modal && form.Visible)
                {
                    List<string> texts = new List<string> { form.Text };
                    foreach (Control control in form.Controls)
                    {
                        texts.Add(control.Text);
                    }
                    Messages.Add(string.Join("|", texts));
                    form.Close();
                }
            }
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, ALL).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, ALL).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, ALL).Invoke(target, args);
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool PumpUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return condition();
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        /// <summary>Plugs the simulated reader in (module type, M610 area, tags) or out (null).</summary>
        public static void PlugReader(int? moduleType, int area = 2, params string[] epcs)
        {
            Environment.SetEnvironmentVariable("UHF_READER_MODULE", moduleType == null ? null : moduleType.ToString());
            Environment.SetEnvironmentVariable("UHF_READER_AREA", area.ToString());
            string tags = Path.Combine(Path.GetTempPath(), "uhf-test-tags.txt");
            File.WriteAllLines(tags, epcs);
            Environment.SetEnvironmentVariable("UHF_READER_TAGS", tags);
        }

        public void Dispose()
        {
            mTimer.Stop();
            mTimer.Dispose();
        }
    }

    internal static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }
    }
}
