// Stand-in for the Windows service control manager's database: the state of the installed services,
// kept in one XML file so that every process on this machine sees the same services. The file is
// named by the NORLALIX_SERVICE_REGISTRY environment variable, else by the "ServiceRegistryPath"
// app setting, else it is services.xml beside the program.
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace System.ServiceProcess
{
    internal static class ServiceRegistry
    {
        private static readonly object _sync = new object();

        public static string FilePath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("NORLALIX_SERVICE_REGISTRY");
                if (string.IsNullOrEmpty(path))
                    path = ConfigurationManager.AppSettings["ServiceRegistryPath"];
                if (string.IsNullOrEmpty(path))
                    path = "services.xml";
                return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }

        /// <summary>Names of the installed services; no file means no services.</summary>
        public static string[] Names()
        {
            return Read(doc => doc.Root.Elements("service").Select(s => (string)s.Attribute("Name")).ToArray());
        }

        /// <summary>The attributes of one service, or null when it is not installed.</summary>
        public static IDictionary<string, string> Find(string name)
        {
            return Read(doc =>
            {
                var element = Element(doc, name);
                return element?.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
            });
        }

        /// <summary>Reads and rewrites the file under a lock, so a change is never lost to another process.</summary>
        public static T Update<T>(string name, Func<XElement, T> change)
        {
            lock (_sync)
            {
                using (var stream = Open(FileMode.Open, FileAccess.ReadWrite))
                {
                    var doc = XDocument.Load(stream);
                    var element = Element(doc, name);
                    if (element == null)
                        throw new InvalidOperationException(string.Format("Service {0} was not found on computer '.'.", name));
                    var result = change(element);
                    stream.SetLength(0);
                    doc.Save(stream);
                    return result;
                }
            }
        }

        private static XElement Element(XDocument doc, string name)
        {
            return doc.Root.Elements("service").FirstOrDefault(s => string.Equals((string)s.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Reads the file; a read that meets another process's write half done is tried again.</summary>
        private static T Read<T>(Func<XDocument, T> query)
        {
            if (!File.Exists(FilePath))
                return query(new XDocument(new XElement("services")));
            lock (_sync)
            {
                for (var attempt = 0; ; attempt++)
                {
                    try
                    {
                        using (var stream = Open(FileMode.Open, FileAccess.Read))
                            return query(XDocument.Load(stream));
                    }
                    catch (XmlException) when (attempt < 50)
                    {
                        Thread.Sleep(20);
                    }
                }
            }
        }

        /// <summary>Opens the file, waiting while another process holds it.</summary>
        private static FileStream Open(FileMode mode, FileAccess access)
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    return new FileStream(FilePath, mode, access, access == FileAccess.Read ? FileShare.Read : FileShare.None);
                }
                catch (IOException) when (attempt < 50 && File.Exists(FilePath))
                {
                    Thread.Sleep(20);
                }
            }
        }
    }
}
