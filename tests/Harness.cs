using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RAWHide.Tests
{
    /// <summary>
    /// A RAWHide run of its own: a temporary folder holding the photos and the database folder
    /// (RHC_DB), a registry key of its own under the run's HOME, and the form started as
    /// Program.Main starts it. The form lives on the test thread, which pumps its messages
    /// while waiting.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public readonly string Dir;
        public readonly string DB;
        public Form1 Form;

        static Harness()
        {
            // Mono keeps the registry under HOME, read once a run.
            string home = Path.Combine(Path.GetTempPath(), "rhtest_home_" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
        }

        public Harness()
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\MellaVex Software", false);
            Dir = Path.Combine(Path.GetTempPath(), "rhtest_" + Guid.NewGuid().ToString("N"));
            DB = Path.Combine(Dir, "db") + "/";
            Directory.CreateDirectory(DB);
            Environment.SetEnvironmentVariable("RHC_DB", DB);
            Environment.SetEnvironmentVariable("RHC_DIR", AppDomain.CurrentDomain.BaseDirectory + "/");
            Module1.processloop = Module1.batch = Module1.loops = true;
            Module1.process = Module1.processcrop = false;
            Module1.rownumber = 0;
            Module1.zoom = 0;
        }

        public string Dng(string name, ushort level = 2000)
        {
            return TestDng.Write(Path.Combine(Dir, name), level);
        }

        public Form1 Start(params string[] args)
        {
            Form = new Form1(args);
            Form.Show();
            Pump(() => Module1.formdisplayed);
            return Form;
        }

        /// <summary>Waits until the photo is rendered and shown as the current one.</summary>
        public void Rendered(string rawfile)
        {
            Pump(() => Text("CURRENTRAW") == rawfile && !Module1.process && !Module1.processing && Get<object>("BImage32") != null);
        }

        /// <summary>
        /// Closes the form and waits until its workers have ended, so that the next run's
        /// loop flags do not bring them back against the closed form.
        /// </summary>
        public void Stop()
        {
            BackgroundWorker[] workers = { Get<BackgroundWorker>("PROCESS"), Get<BackgroundWorker>("DETAIL"), Get<BackgroundWorker>("BATCH"), Get<BackgroundWorker>("TIMER") };
            Form.Close();
            Form.Dispose();
            Form = null;
            Pump(() => Array.TrueForAll(workers, w => !w.IsBusy));
        }

        public void Dispose()
        {
            if (Form != null) Stop();
            Directory.Delete(Dir, true);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>Raises a designer-wired handler the way its control does.</summary>
        public void Raise(string handler, EventArgs e = null)
        {
            Call(handler, Form, e ?? EventArgs.Empty);
        }

        public DataGridView Grid
        {
            get { return Get<DataGridView>("SessionView"); }
        }

        public static void Pump(Func<bool> done, int seconds = 60)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>Sends one message to a local listener and returns its answer.</summary>
        public static string Send(int port, string message)
        {
            Task<string> reply = Task.Run(() =>
            {
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                {
                    byte[] data = Encoding.ASCII.GetBytes(message);
                    NetworkStream stream = client.GetStream();
                    stream.Write(data, 0, data.Length);
                    data = new byte[1024];
                    return Encoding.ASCII.GetString(data, 0, stream.Read(data, 0, data.Length));
                }
            });
            Pump(() => reply.IsCompleted);
            return reply.Result;
        }
    }
}
