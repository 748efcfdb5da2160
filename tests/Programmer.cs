using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace ProgramTool.Tests
{
    /// <summary>
    /// Starts a device stand-in of stubs/ behind a pseudo-terminal linked at the given path, and
    /// reads its state file back.
    /// </summary>
    public class StandIn : IDisposable
    {
        readonly Process socat;
        readonly string link;
        protected readonly string state;

        public StandIn(string scriptName, string link, string arguments = "")
        {
            this.link = link;
            state = Path.Combine(Path.GetTempPath(), scriptName + ".json");
            File.Delete(state);
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/" + scriptName));
            socat = Process.Start(new ProcessStartInfo("socat",
                $"PTY,link={link},raw,echo=0 \"EXEC:python3 {script} --state {state}{arguments}\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(state); i++) Thread.Sleep(50);
        }

        public string State => File.ReadAllText(state);

        /// <summary>The stand-in's own process, which socat started as its child.</summary>
        protected int ScriptId => int.Parse(File.ReadAllText($"/proc/{socat.Id}/task/{socat.Id}/children").Trim().Split(' ')[0]);

        /// <summary>Ends this stand-in and its socat by their ids, and removes the link.</summary>
        public void Dispose()
        {
            try
            {
                // The stand-in first; socat then ends by itself.
                try { Process.GetProcessById(ScriptId).Kill(); }
                catch (Exception) { } // it has ended already
                if (!socat.WaitForExit(2000)) socat.Kill();
            }
            finally
            {
                File.Delete(link);
            }
        }
    }

    /// <summary>The programmer stand-in (stubs/programmer.py), linked as COMn in the working folder.</summary>
    public sealed class Programmer : StandIn
    {
        public Programmer(int port, bool three = false)
            : base("programmer.py", Path.Combine(Environment.CurrentDirectory, "COM" + port), three ? " --three" : "")
        {
        }

        /// <summary>One of the stand-in's memories: fac, user, ram (driver) or pfac, puser (programmer).</summary>
        public byte[] Memory(string name)
        {
            string json = State;
            int start = json.IndexOf("\"" + name + "\": [") + name.Length + 5;
            return json.Substring(start, json.IndexOf(']', start) - start).Split(',').Select(s => byte.Parse(s.Trim())).ToArray();
        }

        /// <summary>Takes the driver away from the programmer, or puts it back.</summary>
        public void ToggleDriver()
        {
            Process.Start("kill", "-USR1 " + ScriptId).WaitForExit();
        }
    }
}
