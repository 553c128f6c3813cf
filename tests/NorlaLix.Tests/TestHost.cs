using System;
using System.IO;
using System.Reflection;

namespace NorlaLix.Tests
{
    /// <summary>
    /// Makes the test AppDomain look like the program's own: the test assembly (an exe, so that it
    /// can) stands as the entry assembly, which the program reads its version from, and the base
    /// directory ends with a separator, as the program's file paths expect.
    /// </summary>
    public static class TestHost
    {
        public static void Main()
        {
        }

        static TestHost()
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                setup.ApplicationBase += Path.DirectorySeparatorChar;
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestHost).Assembly.Location);
        }

        /// <summary>Runs the static constructor, once.</summary>
        public static void Prepare()
        {
        }
    }
}
