using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace DALVOTEC.Super.Tests
{
    /// <summary>
    /// Points LocalApplicationData, where the app keeps its SQLite file, at a fresh temp folder.
    /// </summary>
    internal static class TestEnvironment
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            var folder = Path.Combine(Path.GetTempPath(), "melveza-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        }
    }
}
