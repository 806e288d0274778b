using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// The app, its SQLite file and the server settings are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALVOTEC.Super.Tests
{
    /// <summary>
    /// Points LocalApplicationData, where the app keeps its SQLite file, at a fresh temp folder.
    /// </summary>
    internal static class TestEnvironment
    {
        [ModuleInitializer]
        internal static void Initialize() => FreshDataFolder();

        /// <summary>
        /// A new, empty LocalApplicationData, as on a phone the app was just installed on.
        /// </summary>
        internal static string FreshDataFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "melveza-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            return folder;
        }
    }
}
