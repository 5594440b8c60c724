using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;
using XtenderMultiTools.Core.TranslationManager;
using XtenderMultiTools.Start;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XtenderMultiTools.Tests
{
    /// <summary>
    /// Starts the program as its host does, with the program's data folder in a fresh temporary
    /// folder, and removes that folder afterwards.
    /// </summary>
    public abstract class TestHost : IDisposable
    {
        protected string DataHome { get; } = Path.Combine(Path.GetTempPath(), "xmt-tests-" + Guid.NewGuid().ToString("N"));

        protected TestHost()
        {
            Directory.CreateDirectory(DataHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            Translating.Manager.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        }

        protected static Task StartAsync() => Host.StartAsync();

        public void Dispose()
        {
            Directory.Delete(DataHome, true);
        }
    }
}
