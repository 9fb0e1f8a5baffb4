// Launcher that stands in for Mono's missing SerialPort.DataReceived on Linux:
// it runs SoltaTix.exe in an AppDomain whose base folder and configuration
// file are the program's own (the image resources need SoltaTix.exe.config)
// and starts the DataReceived pump (Pump.cs) inside that domain first.
// Usage: mono SoltaTixPump.exe <path of SoltaTix.exe> [arguments of the program]
using System;
using System.IO;

namespace SoltaTixPump
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SoltaTixPump.exe <path of SoltaTix.exe> [arguments]");
                return 2;
            }
            string exe = Path.GetFullPath(args[0]);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(exe) + Path.DirectorySeparatorChar;
            setup.ConfigurationFile = exe + ".config";
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exe), null, setup);

            // Loaded by path, as the program's folder need not hold this launcher.
            domain.CreateInstanceFrom(typeof(Program).Assembly.Location, typeof(Starter).FullName);

            string[] rest = new string[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            return domain.ExecuteAssembly(exe, rest);
        }
    }

    // Created inside the program's domain, so the pump runs there.
    class Starter
    {
        public Starter()
        {
            Pump.Start();
        }
    }
}
