using System;
using System.Data;

namespace DrateFen.BLL
{
    /// <summary>
    /// One terminal's card processor settings: a row of PCChargeUser. The settings screen
    /// (PCSystemConfig) fills the fields and saves them with AddUser or UpdateUser; Config reads
    /// the row by RecordID, MonetraUniterm and HeartlandPax by harddiskid and ProcessorType.
    /// Values are stored as the screen gives them: CashierPassword comes already encoded.
    /// </summary>
    public class PCCharge
    {
        public long PCID;
        public string ComputerName = "";
        public string harddiskid = "";
        public string UserName = "";
        public string CashierName = "";
        public string CashierPassword = "";
        public string CreditCardProcessorID = "";
        public string CCMerchantAccountNo = "";
        public string DebitCardProcessorID = "";
        public string DCMerchantAccountNo = "";
        public string IP = "";
        public string IPAddress = "";
        public string Port = "";
        public string EnableSSL = "";
        public string SSLPort = "";
        public string Certificate = "";
        public string Location = "";
        public string Issuer = "";
        public string SerialNumber = "";
        public string IsFileTransfer = "";
        public string PathToPCcharge = "";
        public string TimeOutAuth = "";
        public string TimeOutSettlement = "";
        public string LastValidDate = "";
        public string PcChargeVersion = "";
        public string ProcessorType = "";
        public string UnitermProfileNo = "";
        public string UnitermUserName = "";
        public string UnitermPassword = "";
        public string UnitermHost = "";
        public string UnitermPort = "";
        public string UnitermPath = "";
        public string PaxCommType = "";
        public string PaxTimeOut = "";
        public string PaxSerialPort = "";
        public string PaxBaudRate = "";
        public string PaxDestIP = "";
        public string PaxDestPort = "";

        private const string Columns = "ComputerName,harddiskid,UserName,CashierName,CashierPassword,CreditCardProcessorID,CCMerchantAccountNo," +
            "DebitCardProcessorID,DCMerchantAccountNo,IP,IPAddress,Port,EnableSSL,SSLPort,Certificate,Location,Issuer,SerialNumber," +
            "IsFileTransfer,PathToPCcharge,TimeOutAuth,TimeOutSettlement,LastValidDate,PcChargeVersion,ProcessorType," +
            "UnitermProfileNo,UnitermUserName,UnitermPassword,UnitermHost,UnitermPort,UnitermPath," +
            "PaxCommType,PaxTimeOut,PaxSerialPort,PaxBaudRate,PaxDestIP,PaxDestPort";

        /// <summary>
        /// Saves a new row. Its RecordID, by which Config finds it, is its PCID, which is kept in
        /// obj.PCID.
        /// </summary>
        public void AddUser(PCCharge obj)
        {
            string[] names = Columns.Split(',');
            string[] values = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
                values[i] = "@p" + i;
            DataTable dt = DB.Query("insert into PCChargeUser(" + Columns + ") values(" + string.Join(",", values) + "); " +
                "update PCChargeUser set RecordID=PCID where PCID=scope_identity(); select scope_identity() as PCID", Values(obj));
            obj.PCID = Convert.ToInt64(dt.Rows[0]["PCID"]);
        }

        /// <summary>
        /// Writes the fields over the row PCID.
        /// </summary>
        public void UpdateUser(PCCharge obj, long PCID)
        {
            string[] names = Columns.Split(',');
            string[] sets = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
                sets[i] = names[i] + "=@p" + i;
            object[] values = Values(obj);
            object[] withId = new object[values.Length + 1];
            values.CopyTo(withId, 0);
            withId[values.Length] = PCID;
            DB.Query("update PCChargeUser set " + string.Join(",", sets) + " where PCID=@p" + values.Length, withId);
        }

        /// <summary>
        /// Every saved row for the settings list: SNo, ID (PCID), User, CashierName,
        /// IsFileTransfer, PathToPCcharge, IsIP, IPAddress.
        /// </summary>
        public DataTable List(PCCharge obj)
        {
            DataTable dt = DB.Query("select PCID as ID,UserName as [User],CashierName,IsFileTransfer,PathToPCcharge,IP as IsIP,IPAddress from PCChargeUser order by PCID");
            return ClsGeneral.AutoNumberedTable(dt);
        }

        /// <summary>
        /// The row PCID, every column.
        /// </summary>
        public DataTable GetUserRecord(PCCharge obj, long PCID)
        {
            return DB.Query("select * from PCChargeUser where PCID=@p0", PCID);
        }

        private static object[] Values(PCCharge obj)
        {
            return new object[]
            {
                obj.ComputerName, obj.harddiskid, obj.UserName, obj.CashierName, obj.CashierPassword, obj.CreditCardProcessorID, obj.CCMerchantAccountNo,
                obj.DebitCardProcessorID, obj.DCMerchantAccountNo, obj.IP, obj.IPAddress, obj.Port, obj.EnableSSL, obj.SSLPort, obj.Certificate, obj.Location, obj.Issuer, obj.SerialNumber,
                obj.IsFileTransfer, obj.PathToPCcharge, obj.TimeOutAuth, obj.TimeOutSettlement, obj.LastValidDate, obj.PcChargeVersion, obj.ProcessorType,
                obj.UnitermProfileNo, obj.UnitermUserName, obj.UnitermPassword, obj.UnitermHost, obj.UnitermPort, obj.UnitermPath,
                obj.PaxCommType, obj.PaxTimeOut, obj.PaxSerialPort, obj.PaxBaudRate, obj.PaxDestIP, obj.PaxDestPort
            };
        }
    }
}
