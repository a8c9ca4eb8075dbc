/*
 * Opens, creates and migrates one customer's local SQLite file in the application's Data folder.
 * The constructor publishes the file path through DatasourceContext.DBPath. When the file is
 * absent, it copies SQLiteTemplate.db and runs the creation script. It then applies every upgrade
 * script newer than the number stored in local_sql_upgrade_version. All commands share one
 * connection, held in con.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GARTEDOR.DO;
using System.Data.SQLite;

namespace GARTEDOR.LocalDataAccess
{
    public class SQLiteManager
    {
        private string conStr = "";
        private string templatePath = "";
        /// <summary>
        /// Opened on first use by Connection and then kept open; CloseConnection resets it to null
        /// so the next access reopens it.
        /// </summary>
        private SQLiteConnection con = null;

        public SQLiteManager(string customerNo)
        {
            // "Data" as DB40Pool spells it, so that where file names are case-sensitive both keep their files in one folder.
            string path = Path.Combine(Application.StartupPath, "Data\\" + customerNo.ToLower() + ".db");
            templatePath = Path.Combine(Application.StartupPath, "SQLiteTemplate.db");
            DatasourceContext.DBPath = path;
            DatasourceContext.CloseTransaction();
            // No Password: System.Data.SQLite opens a file with a password only through its licensed
            // encryption extension, so the local copy is kept unencrypted, as sqlmap.config opens it.
            conStr = string.Format("Data Source={0};Pooling=true;FailIfMissing=false", 
                        DatasourceContext.DBPath);
            // Existence is tested before anything touches Connection. With FailIfMissing=false,
            // opening would create an empty file, so Exists would be true and the template copy
            // and creation script would be skipped.
            if (!Exists()) CreateDB();

            Upgrade();
        }

        private void Upgrade()
        {
            // Read once, so every script numbered above it runs in list order, and the version is
            // stored after each one. For example, stored 3 with scripts 1 to 5 runs 4 then 5 and
            // stores 4 then 5; if a script throws, the last completed number stays stored.
            int lastVersion = GetVersion();
            SQLiteUpgrade upgrade = new SQLiteUpgrade();
            foreach (SQLiteUpgradeContent content in upgrade.list)
            {
                if (content.version > lastVersion)
                {
                    SQLiteCommand command = new SQLiteCommand(content.sql, Connection);
                    command.ExecuteNonQuery();
                    UpdateVersion(content.version);
                }
            }
        }

        private bool Exists()
        {
            if (File.Exists(DatasourceContext.DBPath))
            {
                return true;
            }
            return false;
        }

        private void CreateDB()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Data"));
            // Copies the template only when no file exists yet; File.Copy throws if
            // SQLiteTemplate.db is not beside the executable.
            if (!Exists()) File.Copy(templatePath, DatasourceContext.DBPath);

            string createSql = new SQLiteUpgrade().CreateSQL;
            SQLiteCommand command = new SQLiteCommand(createSql, Connection);
            command.ExecuteNonQuery();
        }

        private SQLiteConnection Connection
        {
            get
            {
                if (con == null)
                {
                    con = new SQLiteConnection(conStr);
                    con.Open();
                }
                return con;
            }
        }

        private void CloseConnection()
        {
            if (con !=null && con.State == System.Data.ConnectionState.Open)
            {
                con.Close();
            }
            con = null;
        }

        private int GetVersion()
        {
            string sql = "select last_version from local_sql_upgrade_version; ";
            SQLiteCommand command = new SQLiteCommand(sql, Connection);
            // ExecuteScalar returns the first column of the first row. With no row it yields null,
            // which Convert.ToInt32 turns into 0, so every script runs.
            return Convert.ToInt32(command.ExecuteScalar());
        }

        private void UpdateVersion(int version)
        {
            // No WHERE clause, so every row is updated; the table is read as holding a single row.
            string sql = "update local_sql_upgrade_version set " +
                "  last_version = " + version;
            SQLiteCommand command = new SQLiteCommand(sql, Connection);
            command.ExecuteNonQuery();
        }
    }
}
