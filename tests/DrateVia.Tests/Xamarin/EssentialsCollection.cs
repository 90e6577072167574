using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace DrateVia.Tests.Xamarin
{
    /// <summary>
    /// Tests that store Preferences or SecureStorage join this collection so that they never run
    /// at the same time (one clears what another wrote).
    /// </summary>
    [CollectionDefinition("Essentials")]
    public class EssentialsCollection
    {
    }

    static class EssentialsDataFolder
    {
        /// <summary>
        /// Before any test runs, points the Essentials stand-in at a fresh folder for this test
        /// run, so tests never read or change the host's own settings; the folder goes at exit.
        /// </summary>
        [ModuleInitializer]
        internal static void UseFreshFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "dratevia-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", folder);
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            };
        }
    }
}
