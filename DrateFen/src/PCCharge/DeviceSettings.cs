/*
 * Lists, edits and saves this workstation's device rows: Load fills the COM port list and the
 * grid, clicking a grid row copies it into the editors, and Save writes the editors back as one
 * row per device type before reloading the grid. The Devices table and the device-type combo are
 * read together by position, so the two must stay in the same order.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen.PCCharge
{
    /// <summary>
    /// Settings ▸ Device Settings: this workstation's pos_devicesetting rows, one per type the
    /// program reads (Esign, CardSwipe, PinPad: the POS screen and Rx e-sign; CardProcessor: the
    /// Monetra UniTerm client), with the device ids those readers know and the connection columns.
    /// </summary>
    public partial class DeviceSettings : Form
    {
        // The devices each reader knows, by type: "id - name" (no id: the reader reads none).
        static readonly string[][] Devices =
        {
            new[] { "100 - Topaz", "111 - PAX", "4 - Verifone", "5 - Verifone", "6 - Verifone", "8 - Verifone", "13 - Verifone", "15 - Verifone" },
            new[] { "101 - Card swiper", "4 - Verifone", "5 - Verifone", "6 - Verifone", "8 - Verifone", "13 - Verifone", "15 - Verifone" },
            new[] { "0 - Pin pad", "1 - Pin pad", "2 - Pin pad", "4 - Verifone", "5 - Verifone", "6 - Verifone", "8 - Verifone", "13 - Verifone", "15 - Verifone" },
            new[] { "Ingenico (Monetra UniTerm)" }
        };

        public DeviceSettings()
        {
            Tag = true;
            InitializeComponent();
        }

        private void DeviceSettings_Load(object sender, EventArgs e)
        {
            // Only ports present when the form loads are listed; a saved port that is absent can
            // still be shown, because the combo is editable.
            cmbComPort.Items.AddRange(SerialPort.GetPortNames());
            GetDevices();
        }

        private void GetDevices()
        {
            try
            {
                // Only rows for the current harddiskid are shown. Errors are logged and shown
                // rather than thrown.
                dgvDevice.DataSource = DB.Query("select [Type], DeviceID, CommType, ComPort, Baud, Databits, Parity, IPAddress, IPPort, IPSSL, SSLCertificate, SwipeTimeout, LoggingLevel from pos_devicesetting where harddiskid=@p0 order by [Type]", GlobalVariables.harddiskid);
                ClsGeneral.DgvSetting(dgvDevice, false, "", "");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeviceSettings", "GetDevices", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDevice.Items.Clear();
            // SelectedIndex is -1 after Add New, which leaves the device list empty.
            if (cmbType.SelectedIndex < 0) return;
            cmbDevice.Items.AddRange(Devices[cmbType.SelectedIndex]);
            // Preselects the first device, so a type always comes with a device.
            cmbDevice.SelectedIndex = 0;
        }

        private void dgvDevice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives row index -1.
            if (e.RowIndex < 0) return;
            DataGridViewCellCollection cells = dgvDevice.Rows[e.RowIndex].Cells;
            // Setting the type text raises SelectedIndexChanged, which refills cmbDevice before
            // the loop below, so this step must come first.
            cmbType.Text = cells["Type"].Value.ToString();
            foreach (string device in cmbDevice.Items)
                if (device.StartsWith(cells["DeviceID"].Value + " - "))
                    cmbDevice.Text = device;
            cmbCommType.Text = cells["CommType"].Value.ToString();
            cmbComPort.Text = cells["ComPort"].Value.ToString();
            cmbBaud.Text = cells["Baud"].Value.ToString();
            cmbDatabits.Text = cells["Databits"].Value.ToString();
            cmbParity.Text = cells["Parity"].Value.ToString();
            txtIPAddress.Text = cells["IPAddress"].Value.ToString();
            txtIPPort.Text = cells["IPPort"].Value.ToString();
            // IPSSL is stored as "1" or "0"; see Save.
            chkIPSSL.Checked = cells["IPSSL"].Value.ToString() == "1";
            txtSSLCertificate.Text = cells["SSLCertificate"].Value.ToString();
            txtSwipeTimeout.Text = cells["SwipeTimeout"].Value.ToString();
            txtLoggingLevel.Text = cells["LoggingLevel"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbType.SelectedIndex < 0)
                {
                    Validation.v.MsgBox("Please select the device type.");
                    cmbType.Focus();
                    return;
                }
                // Takes the first word of the device text: "13 - Verifone" gives "13". The
                // CardProcessor entry does not start with a number, so it saves a null DeviceID.
                string id = cmbDevice.Text.Split(' ')[0];
                // The order of this array is the @p0 to @p13 order shared by both statements
                // below, with harddiskid and Type last as the key.
                object[] values = { ClsGeneral.IsNumeric(id) ? (object)id : DBNull.Value, cmbCommType.Text.Trim(), cmbComPort.Text.Trim(), cmbBaud.Text.Trim(), cmbDatabits.Text.Trim(), cmbParity.Text.Trim(), txtIPAddress.Text.Trim(), txtIPPort.Text.Trim(), chkIPSSL.Checked ? "1" : "0", txtSSLCertificate.Text.Trim(), txtSwipeTimeout.Text.Trim(), txtLoggingLevel.Text.Trim(), GlobalVariables.harddiskid, cmbType.Text };
                // The key is harddiskid plus Type, so saving a type that already has a row updates
                // that row instead of adding a second one.
                if (DB.Query("select RecordID from pos_devicesetting where harddiskid=@p0 and [Type]=@p1", GlobalVariables.harddiskid, cmbType.Text).Rows.Count > 0)
                    DB.Query("update pos_devicesetting set DeviceID=@p0, CommType=@p1, ComPort=@p2, Baud=@p3, Databits=@p4, Parity=@p5, IPAddress=@p6, IPPort=@p7, IPSSL=@p8, SSLCertificate=@p9, SwipeTimeout=@p10, LoggingLevel=@p11 where harddiskid=@p12 and [Type]=@p13", values);
                else
                    DB.Query("insert into pos_devicesetting(DeviceID, CommType, ComPort, Baud, Databits, Parity, IPAddress, IPPort, IPSSL, SSLCertificate, SwipeTimeout, LoggingLevel, harddiskid, [Type]) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)", values);
                Validation.v.MsgBox("Device Settings saved successfully.");
                GetDevices();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeviceSettings", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing the type also empties the device list through SelectedIndexChanged.
            cmbType.SelectedIndex = -1;
            foreach (Control box in new Control[] { cmbCommType, cmbComPort, cmbBaud, cmbDatabits, cmbParity, txtIPAddress, txtIPPort, txtSSLCertificate, txtSwipeTimeout, txtLoggingLevel })
                box.Text = "";
            chkIPSSL.Checked = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
