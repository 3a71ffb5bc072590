using System;
using System.IO;
using DrateFen.BLL;

namespace DrateFen.Tests
{
    // Points the program's database at a new database file made from the schema script
    // (through the SQL Server stand-in, stubs/SqlServer).
    public static class FreshDatabase
    {
        public static void Create()
        {
            string folder = Path.GetDirectoryName(typeof(FreshDatabase).Assembly.Location);
            string schema = Path.Combine(folder, "Database", "DrateFen.sql");
            string file = Path.Combine(Path.GetTempPath(), "DrateFen-" + Guid.NewGuid().ToString("N") + ".db");
            DB.ProviderName = "SqlServer";
            DB.ConnectionString = "Data Source=" + file + ";Schema=" + schema;
        }
    }
}
