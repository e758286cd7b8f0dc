using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace GPRS_Utility
{
    public partial class frmMain : Form
    {
        // frmDI makes this its UI culture, so it must stay a valid culture name.
        public string strLanguage = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
        public CLSSetting Setting = new CLSSetting();
        private ResourceManager rm;

        public frmMain()
        {
            InitializeComponent();
            rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
            // The list offers the machine's ports; the box stays editable so that a port it does
            // not list, such as a pty, can be typed.
            cboPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
        }

        /// <summary>
        /// iStatus 1 is success and 0 is failure, which shows in red.
        /// </summary>
        public void setlblCmdStatus(int iStatus, string strInfo)
        {
            tsplblCmdStatus.ForeColor = (iStatus == 0) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            tsplblCmdStatus.Text = strInfo;
        }

        public void logout()
        {
            // Without an open port no command reaches the device, so a closed port is the
            // logged-out state; the login controls are given back to the user.
            if (serialPort1.IsOpen) serialPort1.Close();
            cboPort.Enabled = true;
            txtPassword.Enabled = true;
            btnLogin.Enabled = true;
            setlblCmdStatus(1, rm.GetString("strLogout"));
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string strResponse;
            bool bOk = false;
            try
            {
                serialPort1.PortName = cboPort.Text;
                serialPort1.Open();
                bOk = Setting.setLogin(txtPassword.Text, out strResponse);
            }
            catch (Exception ex)
            {
                strResponse = ex.Message;
            }
            if (bOk == true)
            {
                cboPort.Enabled = false;
                txtPassword.Enabled = false;
                btnLogin.Enabled = false;
                setlblCmdStatus(1, rm.GetString("strLoginSuccess"));
            }
            else
            {
                logout();
                setlblCmdStatus(0, rm.GetString("strLoginFail") + " " + strResponse);
            }
        }

        private void btnDI_Click(object sender, EventArgs e)
        {
            // Left enabled while logged out: frmDI checks the login itself on every command.
            new frmDI(this).ShowDialog();
        }
    }
}
