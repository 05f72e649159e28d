// Stand-in for the X-ray source: the device is not here, so this program plays it on standard
// input and output, which run-with-source.sh joins to a pseudo-terminal. It keeps the source's
// state (set points, X-rays, a running program, the event log) and answers each command from it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace TalsaNex.Stubs
{
    class XRaySource
    {
        const double HvMin = 20, HvNominal = 50, HvMax = 90;
        const double BeamMin = 10, BeamNominal = 100, BeamMax = 200;
        static readonly string[] Programs = { "Warmup", "Condition", "Seasoning" };
        static readonly DateTime Epoch = new DateTime(2000, 1, 1);

        double hvSetting = HvNominal, beamSetting = BeamNominal;
        bool xraysOn;
        int runningProgram;
        int programPolls;
        DateTime programStart;
        List<string> eventLog = new List<string>();
        int nextEvent;
        Stream output = Console.OpenStandardOutput();

        static void Main()
        {
            new XRaySource().Run(Console.OpenStandardInput());
        }

        void Run(Stream input)
        {
            AddEvent('M', DateTime.Now.AddDays(-30));
            AddEvent('B', DateTime.Now);
            var line = new StringBuilder();
            int b;
            // A command ends with CR, LF or both; empty lines are skipped.
            while ((b = input.ReadByte()) >= 0)
            {
                if (b != '\r' && b != '\n')
                {
                    line.Append((char)b);
                    continue;
                }
                string command = line.ToString().Trim();
                line.Clear();
                if (command.Length > 0)
                    Answer(command);
            }
        }

        static string Number(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        void Reply(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        // The event log counts time in 4-second ticks from 2000-01-01.
        void AddEvent(char code, DateTime time)
        {
            uint ticks = (uint)((time - Epoch).TotalSeconds / 4);
            eventLog.Add(string.Format("{0} {1}", code, ticks));
        }

        bool ProgramRunning()
        {
            // A program ends by itself after 5 seconds or two polls that saw it running.
            if (runningProgram != 0 && (programPolls >= 2 || (DateTime.Now - programStart).TotalSeconds >= 5))
            {
                runningProgram = 0;
                AddEvent('C', DateTime.Now);
            }
            return runningProgram != 0;
        }

        bool SetPoint(string value, double min, double max, ref double setting)
        {
            double v;
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) || v < min || v > max)
                return false;
            setting = v;
            return true;
        }

        void Answer(string command)
        {
            string[] words = command.ToUpperInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string verb = words[0];
            string arg = words.Length > 1 ? words[1] : string.Empty;
            double hv = xraysOn ? hvSetting : 0, beam = xraysOn ? beamSetting : 0;
            int n;

            if (command.ToUpperInvariant() == "HELLO")
                Reply("! Hello ROM 1.2.10 RAM 1.2.8 PS XPS-90 SN 40431 Tube XT-96 SN 11291");
            else if (verb == "PARAMETERS")
                Reply(string.Format("! Parameters HV {0} {1} {2} Beam {3} {4} {5}", Number(HvMin), Number(HvNominal), Number(HvMax), Number(BeamMin), Number(BeamNominal), Number(BeamMax)));
            else if (verb == "STATUS")
            {
                string state = ProgramRunning() ? "Warmup" : "Ready";
                Reply(string.Format("! Status {0} HV {1} {2} Beam {3} {4} Safe {5}", xraysOn ? "On" : "Off", Number(hv), Number(hvSetting), Number(beam), Number(beamSetting), state));
            }
            else if ((verb == "KV" || verb == "HV") && words.Length == 1)
                Reply("! HV Measured " + Number(hv));
            else if (verb == "HV" && arg == "SETTING")
                Reply("! HV Setting " + Number(hvSetting));
            else if (verb == "BEAM" && words.Length == 1)
                Reply("! Beam Measured " + Number(beam));
            else if (verb == "BEAM" && arg == "SETTING")
                Reply("! Beam Setting " + Number(beamSetting));
            else if (verb == "HV")
                Reply(SetPoint(arg, HvMin, HvMax, ref hvSetting) ? "! OK" : "! Error HV out of range " + arg);
            else if (verb == "BEAM")
                Reply(SetPoint(arg, BeamMin, BeamMax, ref beamSetting) ? "! OK" : "! Error Beam out of range " + arg);
            else if (verb == "XRAY" && (arg == "ON" || arg == "OFF"))
            {
                xraysOn = arg == "ON";
                Reply("! OK");
            }
            else if (verb == "PROGRAM" && arg == "LIST")
            {
                for (int i = 0; i < Programs.Length; ++i)
                    Reply(string.Format("! Program {0:000} {1}", i + 1, Programs[i]));
                Reply("! End of list");
            }
            else if (verb == "PROGRAM" && words.Length == 1)
            {
                if (ProgramRunning())
                {
                    programPolls++;
                    Reply(string.Format("! Program {0:000} Running", runningProgram));
                }
                else
                    Reply("! Program None");
            }
            else if (verb == "PROGRAM" && int.TryParse(arg, out n) && n >= 1 && n <= Programs.Length)
            {
                runningProgram = n;
                programPolls = 0;
                programStart = DateTime.Now;
                Reply("! Program Execution Beginning");
            }
            else if (verb == "PROGRAM")
                Reply("! Error Unknown program " + arg);
            else if (verb.StartsWith("DIAG") && int.TryParse(verb.Substring(4), out n))
            {
                string[] pages = {
                    string.Format("HV {0} kV Setting {1} kV", Number(hv), Number(hvSetting)),
                    string.Format("Beam {0} uA Setting {1} uA", Number(beam), Number(beamSetting)),
                    string.Format("X-Rays {0} Interlock Safe Program {1}", xraysOn ? "On" : "Off", runningProgram),
                };
                if (n >= 1 && n <= pages.Length)
                    Reply(string.Format("! Diag{0} {1}", n, pages[n - 1]));
                else
                    Reply("! Error No diagnostics page " + n);
            }
            else if (verb == "RDLOG")
            {
                // The log is circular: record 000 follows the last one.
                if (nextEvent >= eventLog.Count)
                    nextEvent = 0;
                Reply(string.Format("! {0:000} {1}", nextEvent, eventLog[nextEvent]));
                nextEvent++;
            }
            else
                Reply("! Error Unknown command " + command);
        }
    }
}
