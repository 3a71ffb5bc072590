// Stand-in for the PAX POSLink terminal SDK (a device): the connection settings. saveFile writes
// them to commsetting.ini in the current directory, one NAME=value line each (the names the
// program's settings screen reads back), and a new PosLink starts from that file. The stand-in
// terminal is not reached over any of these settings.
using System.IO;

namespace POSLink
{
    public class CommSetting
    {
        private const string FileName = "commsetting.ini";

        public string CommType { get; set; }
        public string TimeOut { get; set; }
        public string SerialPort { get; set; }
        public string DestIP { get; set; }
        public string DestPort { get; set; }
        public string BaudRate { get; set; }

        public void saveFile()
        {
            File.WriteAllLines(FileName, new string[]
            {
                "CommType=" + CommType,
                "TIMEOUT=" + TimeOut,
                "SERIALPORT=" + SerialPort,
                "IP=" + DestIP,
                "PORT=" + DestPort,
                "BAUDRATE=" + BaudRate
            });
        }

        internal static CommSetting Load()
        {
            CommSetting setting = new CommSetting();
            if (!File.Exists(FileName))
            {
                return setting;
            }

            foreach (string line in File.ReadAllLines(FileName))
            {
                int index = line.IndexOf('=');
                if (index == -1)
                {
                    continue;
                }

                string value = line.Substring(index + 1).Trim();
                switch (line.Substring(0, index))
                {
                    case "CommType": setting.CommType = value; break;
                    case "TIMEOUT": setting.TimeOut = value; break;
                    case "SERIALPORT": setting.SerialPort = value; break;
                    case "IP": setting.DestIP = value; break;
                    case "PORT": setting.DestPort = value; break;
                    case "BAUDRATE": setting.BaudRate = value; break;
                }
            }
            return setting;
        }
    }
}
