using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace ProgramTool.Tests
{
    /// <summary>
    /// Starts the programmer stand-in (stubs/programmer.py) behind a pseudo-terminal linked as COMn
    /// in the working directory, and reads its memories back from its state file.
    /// </summary>
    public sealed class Programmer : IDisposable
    {
        readonly Process socat;
        readonly string link, state;
        public readonly int Port;

        public Programmer(int port, bool three = false)
        {
            Port = port;
            link = Path.Combine(Environment.CurrentDirectory, "COM" + port);
            state = Path.Combine(Path.GetTempPath(), "programmer" + port + ".json");
            File.Delete(state);
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/programmer.py"));
            socat = Process.Start(new ProcessStartInfo("socat",
                $"PTY,link={link},raw,echo=0 \"EXEC:python3 {script} --state {state}{(three ? " --three" : "")}\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(state); i++) Thread.Sleep(50);
        }

        /// <summary>One of the stand-in's memories: fac, user, ram (driver) or pfac, puser (programmer).</summary>
        public byte[] Memory(string name)
        {
            string json = File.ReadAllText(state);
            int start = json.IndexOf("\"" + name + "\": [") + name.Length + 5;
            return json.Substring(start, json.IndexOf(']', start) - start).Split(',').Select(s => byte.Parse(s.Trim())).ToArray();
        }

        /// <summary>Takes the driver away from the programmer, or puts it back.</summary>
        public void ToggleDriver()
        {
            foreach (var p in Process.GetProcesses().Where(p => { try { return p.ProcessName.StartsWith("python"); } catch { return false; } }))
                Process.Start("kill", "-USR1 " + p.Id).WaitForExit();
        }

        public void Dispose()
        {
            try { socat.Kill(); socat.WaitForExit(2000); } catch (InvalidOperationException) { }
            Process.Start("pkill", "-f stubs/programmer.py").WaitForExit();
            File.Delete(link);
        }
    }
}
