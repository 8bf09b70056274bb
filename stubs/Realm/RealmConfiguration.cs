// Stand-in for the Realm package: where a store lives and how it opens.
using System;
using System.IO;

namespace Realms
{
    public delegate void MigrationCallbackDelegate(Migration migration, ulong oldSchemaVersion);

    public class RealmConfiguration
    {
        public RealmConfiguration(string optionalPath = null)
        {
            DatabasePath = Path.Combine(DataDirectory, optionalPath ?? "default.realm");
        }

        public string DatabasePath { get; }
        public byte[] EncryptionKey { get; set; }
        public ulong SchemaVersion { get; set; }
        public bool ShouldDeleteIfMigrationNeeded { get; set; }
        public MigrationCallbackDelegate MigrationCallback { get; set; }

        internal static string DataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("NAVIGATER_DATA_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NAVIGATER");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }

    public class Migration
    {
        internal Migration(Realm newRealm) { NewRealm = newRealm; }
        /// <summary>
        /// Realm's Migration also offers OldRealm with the data under the old schema; this stub
        /// gives only NewRealm, already loaded.
        /// </summary>
        public Realm NewRealm { get; }
    }
}
