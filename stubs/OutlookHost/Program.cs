// STAND-IN for Outlook's start: see Host.cs.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace OutlookHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 2 && (args[0] == "--register" || args[0] == "--unregister"))
            {
                bool register = args[0] == "--register";
                Host.CallComFunctions(args[1], register ? typeof(ComRegisterFunctionAttribute) : typeof(ComUnregisterFunctionAttribute));
                Console.WriteLine((register ? "registered " : "unregistered ") + args[1]);
                return 0;
            }
            string user = "user@example.com";
            bool exchangeUser = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--user" && i + 1 < args.Length) user = args[++i];
                else if (args[i] == "--exchange") exchangeUser = true;
                else
                {
                    Console.Error.WriteLine("usage: OutlookHost [--user ADDRESS] [--exchange] | --register PATH | --unregister PATH");
                    return 2;
                }
            }

            Host host = new Host(user, exchangeUser, Console.Out) { Echo = Console.IsInputRedirected };
            if (host.LoadRegisteredAddins() == 0)
            {
                Console.WriteLine("no add-ins registered");
            }
            host.Start();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    host.Input.Add(line);
                }
                host.Input.CompleteAdding();
            }) { IsBackground = true }.Start();

            foreach (string line in host.Input.GetConsumingEnumerable())
            {
                if (!host.Execute(line))
                {
                    return 0;
                }
            }
            // The input ended: Outlook closes.
            host.Execute("quit");
            return 0;
        }
    }
}
