using System;
using System.IO;
using Xunit;

namespace DrateVia.Tests.Xamarin
{
    /// <summary>
    /// Points the Essentials stand-in's Preferences and SecureStorage at a fresh folder. Tests
    /// that store settings join this collection so that they never run at the same time.
    /// </summary>
    [CollectionDefinition("Essentials")]
    public class EssentialsCollection : ICollectionFixture<EssentialsDataFolder>
    {
    }

    public class EssentialsDataFolder
    {
        public EssentialsDataFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dratevia-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", Path);
        }

        public string Path { get; }
    }
}
