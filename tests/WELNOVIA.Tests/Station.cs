using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELNOVIA.Tests
{
    /// <summary>
    /// Runs the station as Main does (new Form1, shown, so Form1_Load runs) in a fresh working
    /// folder holding a copy of the shipped Config, on the calling thread's message loop.
    /// </summary>
    internal sealed class Station : IDisposable
    {
        public readonly string Dir;
        public readonly Form1 Form;
        private readonly string previousDir = Environment.CurrentDirectory;
        private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>Texts of the message boxes shown so far; each one is answered with Answer.</summary>
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;

        public Station(Action<string> prepare = null)
        {
            Dir = Path.Combine(Path.GetTempPath(), "station-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), Path.Combine(Dir, "Config"));
            Environment.CurrentDirectory = Dir;
            prepare?.Invoke(Dir);
            answering.Tick += (s, e) => AnswerMessageBoxes();
            answering.Start();
            Form = new Form1();
            Form.Show();
            Pump(() => false, 200);
        }

        public ConfigINI Ini => new ConfigINI("Model", "Model.ini");

        private static readonly Random random = new Random();

        /// <summary>A random loopback address, so servers of concurrent runs never collide.</summary>
        public static string RandomLoopback()
        {
            return "127." + random.Next(1, 255) + "." + random.Next(256) + "." + random.Next(2, 255);
        }

        /// <summary>Pumps the UI until the condition holds or the time is up; returns the condition.</summary>
        public static bool Pump(Func<bool> until, int timeoutMs)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            Application.DoEvents();
            return until();
        }

        /// <summary>Reads a private member of the form (fields the channel cycle keeps).</summary>
        public T Get<T>(string name)
        {
            var field = typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)field.GetValue(Form);
        }

        /// <summary>Calls a private method of the form.</summary>
        public object Call(string name, params object[] args)
        {
            var method = typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(Form, args);
        }

        private void AnswerMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                box.DialogResult = Answer;
                box.Close();
            }
        }

        public void Dispose()
        {
            answering.Dispose();
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                open.Dispose();
            }
            Environment.CurrentDirectory = previousDir;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }
}
