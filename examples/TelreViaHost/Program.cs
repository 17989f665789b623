using System;
using System.Threading;
using System.Windows.Forms;
using TelreVia;

namespace TelreViaHost
{
    /// <summary>
    /// Does the host application's part: creates the plug-in's BrimetoConnect and calls its members,
    /// one typed command a line from standard input. The calls run on this STA thread, whose
    /// message loop shows the plug-in's dialogs and camera window.
    /// </summary>
    public static class Program
    {
        private const string Usage =
            "commands: load <path> | connect | disconnect | isconnected | measure | measure-angles | " +
            "begin [distance] | end | cancel | laser on|off | tilt on|off | target N | info | battery | " +
            "video | test N | quit";

        /// <summary>
        /// One instance serves the whole session, so a driver loaded by one command is used by the
        /// commands after it.
        /// </summary>
        private static readonly IBrimetoConnect connect = new BrimetoConnect();
        private static Control invoker;
        private static IAsyncResult measureResult;

        [STAThread]
        public static void Main()
        {
            // The control is created on this STA thread, so Invoke on it runs delegates here.
            invoker = new Control();
            // The handle makes Invoke from the reading thread possible.
            IntPtr handle = invoker.Handle;

            // As a background thread, the reader does not keep the process alive once the message
            // loop ends.
            Thread reader = new Thread(ReadCommands) { IsBackground = true };
            reader.Start();

            Console.WriteLine(Usage);
            // Runs without a form until the reader calls ExitThread.
            Application.Run();
        }

        /// <summary>
        /// Reads lines until the input ends or says quit; each runs on the UI thread.
        /// </summary>
        private static void ReadCommands()
        {
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                string command = line;
                // Invoke waits for Run to return, so commands run one at a time, in input order.
                invoker.Invoke(new Action(() => Run(command)));
            }
            // End of input or quit stops the message loop, and Main returns.
            invoker.Invoke(new Action(Application.ExitThread));
        }

        /// <summary>
        /// Calls the member the command names and prints its answer, or the exception it throws.
        /// </summary>
        private static void Run(string line)
        {
            // The line is split into at most two parts, so the argument keeps its inner spaces:
            // "load a b" gives "load" and "a b".
            string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;
            // The argument is trimmed again because spaces after the command word can remain at
            // its start.
            string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
            // Declared once for the out arguments of all the cases.
            double ha, va, sd;

            try
            {
                switch (words[0])
                {
                    case "load":
                        connect.LoadDriverAndCreateSensor(argument);
                        Console.WriteLine("driver loaded, sensor created");
                        break;
                    case "connect":
                        connect.Connect();
                        Console.WriteLine("connected: " + connect.IsConnected());
                        break;
                    case "disconnect":
                        connect.Disconnect();
                        Console.WriteLine("disconnected");
                        break;
                    case "isconnected":
                        Console.WriteLine(connect.IsConnected());
                        break;
                    case "measure":
                        connect.Measure(out ha, out va, out sd);
                        Console.WriteLine("ha {0} va {1} sd {2}", ha, va, sd);
                        break;
                    case "measure-angles":
                        connect.Measure(out ha, out va);
                        Console.WriteLine("ha {0} va {1}", ha, va);
                        break;
                    case "begin":
                        connect.BeginMeasure(ar =>
                        {
                            // The result is kept only once the callback runs; "end" before that
                            // passes null or the previous measurement's result.
                            measureResult = ar;
                            Console.WriteLine("measurement done: end to read it");
                        }, argument == "distance");
                        Console.WriteLine("measurement started");
                        break;
                    case "end":
                        connect.EndMeasure(measureResult, out ha, out va, out sd);
                        Console.WriteLine("ha {0} va {1} sd {2}", ha, va, sd);
                        break;
                    case "cancel":
                        connect.CancelMeasure();
                        Console.WriteLine("measurement cancelled");
                        break;
                    case "laser":
                        // Any argument other than "on" switches the laser off.
                        connect.SetLaser(argument == "on");
                        Console.WriteLine("laser " + argument);
                        break;
                    case "tilt":
                        connect.SetTiltCompensation(argument == "on");
                        Console.WriteLine("tilt compensation " + argument);
                        break;
                    case "target":
                        // int.Parse throws on a missing or non-numeric argument; the catch below
                        // prints the exception.
                        connect.SetTargetType(int.Parse(argument));
                        Console.WriteLine("target type " + argument);
                        break;
                    case "info":
                        Console.Write(connect.GetInstrumentName());
                        break;
                    case "battery":
                        Console.WriteLine(connect.GetBatteryLevel());
                        break;
                    case "video":
                        connect.StartVideo();
                        Console.WriteLine("camera window shown");
                        break;
                    case "test":
                        Console.WriteLine(connect.Test(int.Parse(argument)));
                        break;
                    default:
                        Console.WriteLine(Usage);
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.GetType().FullName + ": " + ex.Message);
            }
        }
    }
}
