using System;
using System.IO;
using System.Linq;
using System.Text;
using AddinExpress.MSO;
using OutlookHost;
using Xunit;

// The add-in's dialogs and the user's folders are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlriRix.Tests
{
    /// <summary>
    /// Outlook as the stand-in host runs it: the user's application data in a temporary folder, a new
    /// AddinModule connected to the host's application, the main window open.
    /// </summary>
    public sealed class OutlookSession
    {
        public const string HeaderProperty = "http://schemas.microsoft.com/mapi/string/{00020386-0000-0000-C000-000000000046}/";
        private readonly StringWriter output = new StringWriter();

        public OutlookSession(string appData = null, string user = "alice@corp.example", bool exchangeUser = false)
        {
            AppData = appData ?? NewFolder();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            Host = new Host(user, exchangeUser, output);
            Module = new AddinModule();
            Host.Connect(Module);
            Host.Start();
        }

        public string AppData { get; }
        public string AlriRixFolder => Path.Combine(AppData, "AlriRix");
        public string ProfilePath => Path.Combine(AlriRixFolder, "UserProfile.txt");
        public Host Host { get; }
        public AddinModule Module { get; }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "alririx-tests", Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Types the lines as the host reads them: a dialog that opens takes its answers from the lines after.</summary>
        public string Run(params string[] lines)
        {
            int start = output.GetStringBuilder().Length;
            foreach (string line in lines)
            {
                Host.Input.Add(line);
            }
            while (Host.Input.TryTake(out string line))
            {
                Host.Execute(line);
            }
            return output.ToString().Substring(start);
        }

        public T[] Controls<T>(string caption) where T : ADXRibbonControl =>
            Module.GetContainer().Components.OfType<T>().Where(c => c.Caption == caption).ToArray();

        public object Header(int draft, string name) =>
            Host.Drafts[draft - 1].PropertyAccessor.GetProperty(HeaderProperty + name);

        public string Options(int draft) =>
            Encoding.UTF8.GetString(Convert.FromBase64String((string)Header(draft, "X-ENCRYPT-OPTIONS")));

        public string Log => ReadShared(Path.Combine(AlriRixFolder, "AlriRixPlugin.log"));

        public string[] Profile =>
            Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(ProfilePath))).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        public static void WriteProfile(string appData, string text)
        {
            Directory.CreateDirectory(Path.Combine(appData, "AlriRix"));
            File.WriteAllText(Path.Combine(appData, "AlriRix", "UserProfile.txt"), Convert.ToBase64String(Encoding.UTF8.GetBytes(text)));
        }

        /// <summary>Reads a file that the log keeps open for writing.</summary>
        public static string ReadShared(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
