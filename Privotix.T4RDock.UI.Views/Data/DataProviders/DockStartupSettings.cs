using System;
using System.IO;
using System.Text.Json;

namespace Privotix.T4RDock.Data.DataProviders
{
    /// <summary>
    /// How the dock starts, kept as JSON in a file under the user's local application data.
    /// </summary>
    public class DockStartupSettings
    {
        public bool ShowDockOnStartup { get; set; } = true;

        public static Repository ConstructRepository()
        {
            return new Repository(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Privotix", "T4RDock", "DockStartupSettings.json"));
        }

        public class Repository
        {
            readonly string _path;

            public Repository(string path)
            {
                _path = path;
            }

            /// <summary>
            /// The stored settings, or the defaults when there is no file.
            /// </summary>
            public DockStartupSettings Load()
            {
                return File.Exists(_path) ? JsonSerializer.Deserialize<DockStartupSettings>(File.ReadAllText(_path)) : new DockStartupSettings();
            }
        }
    }
}
