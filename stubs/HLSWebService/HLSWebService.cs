// Stand-in for the HLS web service's SOAP proxy (a remote service, not rebuilt): nothing is sent
// anywhere. The service runs the query the program sends on its own price database and returns
// the rows; here that database is HLSWebService.db beside the program, opened through the SQL
// Server stand-in (stubs/SqlServer) and created empty from HLSWebService.sql with the tables and
// columns the program's queries name. A price is added with one insert, e.g.
//   sqlite3 HLSWebService.db "insert into Sup_VendorDrugPriceDetail (VendorAccNo, DrugName, UPC,
//     Manufacture, AWP, AcqCost, Pack, Size, CreatedDate) values ('A100', 'COLD RELIEF',
//     '012345678905', 'ACME', 9.99, '4.25', 1, 24, datetime('now'))"
// The program passes each text through its own ClsGeneral.EncodePassword; the service reads it
// back with the program's ClsGeneral.DecodePassword.
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace DrateFen.HLSWebServices
{
    public class HLSWebService
    {
        public DataTable GetVendorData(string query, string vendorAccountNumber, string vendorLogin, string vendorPassword)
        {
            return Run(query, Rows);
        }

        public DataTable GetDrugData(string query, string userName, string password)
        {
            return Run(query, Rows);
        }

        /// <summary>Runs a statement that stores data; returns the number of rows it touched.</summary>
        public string GetPharmacyStoredata(string query, string userName, string password)
        {
            return Run(query, command => command.ExecuteNonQuery()).ToString();
        }

        private static DataTable Rows(DbCommand command)
        {
            DataTable table = new DataTable("Table");
            using (DbDataReader reader = command.ExecuteReader())
            {
                table.Load(reader);
            }
            return table;
        }

        private static T Run<T>(string query, Func<DbCommand, T> run)
        {
            using (DbConnection connection = new SqlServer.SqlServerConnection("Data Source=HLSWebService.db;Schema=HLSWebService.sql"))
            {
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = Decode(query);
                    return run(command);
                }
            }
        }

        private static string Decode(string text)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type general = assembly.GetType("DrateFen.ClsGeneral");
                MethodInfo decode = general == null ? null : general.GetMethod("DecodePassword", new Type[] { typeof(string) });
                if (decode != null)
                {
                    return (string)decode.Invoke(null, new object[] { text });
                }
            }
            return text;
        }
    }
}
