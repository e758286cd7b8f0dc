/*
 * Shows a device's six digital inputs, one analog input with its calibration gain and offset, and
 * two digital outputs, and lets the user switch the outputs or start and stop their duty cycles,
 * through CLSSetting and CLSGetting requests made from the parent frmMain. Each action follows the
 * same pattern: it shows a status text and progress on the parent, sends set99Debug(0), clears the
 * shared serial port's input buffer and checks the login flag, and only then issues its own
 * requests. If the login check fails, the form closes and the parent logs out. Colour carries
 * state: Red means active and Silver inactive. Each duty-cycle button's text, START or STOP, is
 * what its next click reads to choose the command.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace GPRS_Utility
{
    public partial class frmDI : Form
    {
        /// <summary>
        /// Parent form, which supplies the language, the status label, the progress bar and logout.
        /// </summary>
        private frmMain MFrm;
        /// <summary>
        /// Issues the set requests: the debug setting, output switching and duty-cycle start or
        /// stop.
        /// </summary>
        public CLSSetting Setting = new CLSSetting();
        /// <summary>
        /// Issues the read requests: login flag, input states, analog value, calibration and
        /// duty-cycle state.
        /// </summary>
        public CLSGetting Getting = new CLSGetting();
        /// <summary>
        /// Null until frmDI_Load runs, so no handler that calls GetString may run before Load.
        /// </summary>
        private ResourceManager rm;
        /// <summary>
        /// Scratch reference reused by the loops that cast grpDIStatus children to Label.
        /// </summary>
        private Label lblX;
        /// <summary>
        /// Filled by getDIStatus_All. Indices 0 to 5 colour lblDI01 to lblDI06, and indices 6 and 7
        /// colour lblDO0 and lblDO1, so the array must hold at least eight entries.
        /// </summary>
        private bool[] bDIStatus;

        public frmDI(frmMain Mf)
        {
            // Must come before InitializeComponent, because ApplyResources there picks texts and
            // layout for the current UI culture; set later, the designer texts would stay in the
            // default language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Mf.strLanguage);
            InitializeComponent();
            MFrm = Mf;
        }

        private void frmDI_Load(object sender, EventArgs e)
        {
            // GetString calls without a culture argument use the UI culture set in the
            // constructor.
            rm = new ResourceManager("GPRS_Utility.Properties.Resources", Assembly.GetExecutingAssembly());
        }

        private void frmDI_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so rm already exists here. The handler ignores its
            // arguments, so passing null runs a full read as soon as the form appears.
            btnReadDI_Click(null, null);
        }

        private void ClearInfo()
        {
            int i;
            for (i = 0; i <= 5; i++)
            {
                // Indices 0 to 5 are lblDI01 to lblDI06 because of the order they are added to
                // grpDIStatus in InitializeComponent. Index 6 is btnReadDI, so changing that order
                // or the loop bound makes this cast throw.
                lblX = (Label)grpDIStatus.Controls[i];
                lblX.BackColor = System.Drawing.Color.Silver;
            }
            lblDO0.BackColor = System.Drawing.Color.Silver;
            lblDO1.BackColor = System.Drawing.Color.Silver;
        }

        private void btnReadDI_Click(object sender, EventArgs e)
        {
            string strInfo, strResponse;
            Int32 i32Val, auth;
            bool bOk = false, getIsLoginOK = false;
            float fAI0=0,fAIValue=0,fAICal_Offset=0,fAICal_Gain=0;
            UInt32[] ui32DOStatus = new UInt32[2];
            ClearInfo();
            strInfo = rm.GetString("strReading");
            MFrm.setlblCmdStatus(1, strInfo);
            // Lets the status text repaint before the blocking requests below. The progress values
            // 30, 60 and 100 are fixed steps, not measured progress.
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 30;

            // Its result is not checked, and it is sent before every request sequence in this
            // form.
            Setting.set99Debug(0, out strResponse);
            MFrm.tspMainProgress.Value = 60;

            getIsLoginOK = false;
            // Drops unread input so the login reply is not mixed with earlier bytes; this step is
            // skipped when the port is closed.
            if (frmMain.serialPort1.IsOpen) frmMain.serialPort1.DiscardInBuffer();
            Getting.getIsLoginFlag(out getIsLoginOK, out auth, out strResponse);
            // The return keeps any request below from being sent once the form has closed and the
            // parent has logged out.
            if (getIsLoginOK == false)
            {
                this.Cursor = Cursors.Default;
                strInfo = rm.GetString("strUnLogin");
                MessageBox.Show(strInfo);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            // The single & does not short-circuit, so all five requests are sent even after one
            // fails, and bOk ends true only if every one succeeds. strResponse keeps only the last
            // reply.
            bOk = Getting.getDIStatus_All(out bDIStatus, out strResponse);
            bOk = bOk & Getting.getAIVal(out fAI0,out fAIValue, out strResponse);
            bOk = bOk & Getting.getAICal(out fAICal_Gain, out fAICal_Offset, out strResponse);
            bOk = bOk & Getting.getDODutyCycleSta(0, out ui32DOStatus[0], out strResponse);
            bOk = bOk & Getting.getDODutyCycleSta(1, out ui32DOStatus[1], out strResponse);

            if (bOk == true)
            {
                // Example: if bDIStatus[2] is true, lblDI03 turns Red.
                for (i32Val = 0; i32Val <= 5; i32Val++)
                {
                    lblX = (Label)grpDIStatus.Controls[i32Val];
                    if (bDIStatus[i32Val] == true) { lblX.BackColor = System.Drawing.Color.Red; } else { lblX.BackColor = System.Drawing.Color.Silver; };
                }

                // A duty-cycle state of 1 means the cycle is running, so the button offers STOP.
                // Any other value, including 0, shows START.
                if (ui32DOStatus[0] == 1)
                {
                    btnDO0_Duty.Text = "STOP";
                    btnDO0_Duty.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    btnDO0_Duty.Text = "START";
                    btnDO0_Duty.BackColor = System.Drawing.Color.Lime;
                }
                if (ui32DOStatus[1] == 1)
                {
                    btnDO1_Duty.Text = "STOP";
                    btnDO1_Duty.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    btnDO1_Duty.Text = "START";
                    btnDO1_Duty.BackColor = System.Drawing.Color.Lime;
                }
                // Entries 6 and 7 of the same input array drive the two output indicators.
                if (bDIStatus[6] == true) { lblDO0.BackColor = System.Drawing.Color.Red; } else { lblDO0.BackColor = System.Drawing.Color.Silver; };
                if (bDIStatus[7] == true) { lblDO1.BackColor = System.Drawing.Color.Red; } else { lblDO1.BackColor = System.Drawing.Color.Silver; };

                // float.ToString uses the thread's current culture, so the decimal separator can
                // differ between machines.
                txtAI0Value.Text = fAIValue.ToString();
                txtAIGain.Text = fAICal_Gain.ToString();
                TxtAIOffset.Text = fAICal_Offset.ToString();
                strInfo = rm.GetString("strReadDIsSuccess");
                MFrm.setlblCmdStatus(1, strInfo);
            }
            else
            {
                // On any failure every indicator is reset and the three analog boxes show Error,
                // even if some reads succeeded.
                for (i32Val = 0; i32Val <= 5; i32Val++)
                {
                    lblX = (Label)grpDIStatus.Controls[i32Val];
                    lblX.BackColor = System.Drawing.Color.Silver;
                }
                lblDO0.BackColor = System.Drawing.Color.Silver;
                lblDO1.BackColor = System.Drawing.Color.Silver;
                txtAI0Value.Text = "Error"; txtAIGain.Text = "Error"; TxtAIOffset.Text = "Error";
                strInfo = rm.GetString("strReadDIsFail");
                MFrm.setlblCmdStatus(0, strInfo);
            }
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts the duty cycle on output iCh when iONOFF is non-zero, by sending 1, and stops it
        /// when iONOFF is 0, by sending 0. It then rereads the input states to refresh that
        /// output's indicator.
        /// </summary>
        private void ControlDO_DutyCycle(int iCh, int iONOFF)
        {
            string strInfo, strResponse;
            Int32 auth;
            bool bOk = false, getIsLoginOK = false;
            strInfo = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(1, strInfo);
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 30;

            Setting.set99Debug(0, out strResponse);
            MFrm.tspMainProgress.Value = 60;

            getIsLoginOK = false;
            if (frmMain.serialPort1.IsOpen) frmMain.serialPort1.DiscardInBuffer();
            Getting.getIsLoginFlag(out getIsLoginOK, out auth, out strResponse);
            if (getIsLoginOK == false)
            {
                this.Cursor = Cursors.Default;
                strInfo = rm.GetString("strUnLogin");
                MessageBox.Show(strInfo);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            if (iONOFF == 0)
            {
                bOk = Setting.setDODutyCycleSta(iCh,0, out strResponse);
            }
            else
            {
                bOk = Setting.setDODutyCycleSta(iCh,1, out strResponse);
            }
            // The status reread shares bOk, so if it fails the whole command is reported as failed
            // even when the duty-cycle request succeeded.
            bOk = bOk & Getting.getDIStatus_All(out bDIStatus, out strResponse);
            if (bOk == true)
            {
                strInfo = rm.GetString("strContrlDOSuccess");
                MFrm.setlblCmdStatus(1, strInfo);
                // Example: a successful ControlDO_DutyCycle(1, 1) sets btnDO1_Duty to STOP on Red,
                // so its next click sends stop. Only iCh 0 or 1 changes a button.
                if (iONOFF == 0)
                {
                    if (iCh == 0)
                    {
                        btnDO0_Duty.Text = "START";
                        btnDO0_Duty.BackColor = System.Drawing.Color.Lime;
                    }
                    else if (iCh == 1)
                    {
                        btnDO1_Duty.Text = "START";
                        btnDO1_Duty.BackColor = System.Drawing.Color.Lime;
                    }
                }
                else if (iONOFF == 1)
                {
                    if (iCh == 0)
                    {
                        btnDO0_Duty.Text = "STOP";
                        btnDO0_Duty.BackColor = System.Drawing.Color.Red;                   
                    }
                    else if (iCh == 1)
                    {
                        btnDO1_Duty.Text = "STOP";
                        btnDO1_Duty.BackColor = System.Drawing.Color.Red;
                    }
                }

                if (iCh == 0)
                {
                    if (bDIStatus[6] == true) { lblDO0.BackColor = System.Drawing.Color.Red; } else { lblDO0.BackColor = System.Drawing.Color.Silver; };
                }
                else if (iCh == 1)
                {
                    if (bDIStatus[7] == true) { lblDO1.BackColor = System.Drawing.Color.Red; } else { lblDO1.BackColor = System.Drawing.Color.Silver; };
                }
            }
            else
            {
                strInfo = rm.GetString("strContrlDOFail");
                MFrm.setlblCmdStatus(0, strInfo);
                // The channel's button goes back to START and its indicator to Silver, whatever
                // state the device is really in.
                if (iCh == 0)
                {
                    btnDO0_Duty.Text = "START";
                    btnDO0_Duty.BackColor = System.Drawing.Color.Lime;
                    lblDO0.BackColor = System.Drawing.Color.Silver;
                }
                else if (iCh == 1)
                {
                    btnDO1_Duty.Text = "START";
                    btnDO1_Duty.BackColor = System.Drawing.Color.Lime;
                    lblDO1.BackColor = System.Drawing.Color.Silver;
                }
            }
            MFrm.tspMainProgress.Value = 100;            
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches output iCh on when iONOFF is non-zero, by sending "ON", and off when iONOFF is
        /// 0, by sending "OFF". Unlike ControlDO_DutyCycle it does not reread the inputs, so the
        /// indicator shows the requested state.
        /// </summary>
        private void ControlDO(int iCh, int iONOFF)
        {
            string strInfo, strResponse;
            Int32 auth;
            bool bOk = false, getIsLoginOK = false;
            strInfo = rm.GetString("strSetting");
            MFrm.setlblCmdStatus(1, strInfo);
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            MFrm.tspMainProgress.Value = 0;
            MFrm.tspMainProgress.Visible = true;
            MFrm.tspMainProgress.Value = 30;

            Setting.set99Debug(0, out strResponse);
            MFrm.tspMainProgress.Value = 60;

            getIsLoginOK = false;
            if (frmMain.serialPort1.IsOpen) frmMain.serialPort1.DiscardInBuffer();
            Getting.getIsLoginFlag(out getIsLoginOK, out auth, out strResponse);
            if (getIsLoginOK == false)
            {
                this.Cursor = Cursors.Default;
                strInfo = rm.GetString("strUnLogin");
                MessageBox.Show(strInfo);
                MFrm.tspMainProgress.Visible = false;
                MFrm.tsplblCmdStatus.Text = "";
                this.Close();
                MFrm.logout();
                return;
            }

            if(iONOFF == 0)
            {
                bOk = Setting.setDOControl(iCh, "OFF", out strResponse);
            }
            else
            {
                bOk = Setting.setDOControl(iCh, "ON", out strResponse);
            }

            if (bOk == true)
            {
                strInfo = rm.GetString("strContrlDOSuccess");
                MFrm.setlblCmdStatus(1, strInfo);
                // Only the four pairs of iCh 0 or 1 with iONOFF 0 or 1 change a label. For
                // example, ControlDO(1, 1) turns lblDO1 Red.
                if (iCh == 0 && iONOFF==0) { lblDO0.BackColor = System.Drawing.Color.Silver; }
                else if (iCh == 0 && iONOFF == 1) { lblDO0.BackColor = System.Drawing.Color.Red; }
                else if(iCh == 1 && iONOFF == 0) { lblDO1.BackColor = System.Drawing.Color.Silver; }
                else if (iCh == 1 && iONOFF == 1) { lblDO1.BackColor = System.Drawing.Color.Red; }
            }
            else
            {
                strInfo = rm.GetString("strContrlDOFail");
                MFrm.setlblCmdStatus(0, strInfo);
                // A failure resets both output indicators, not only channel iCh.
                lblDO0.BackColor = System.Drawing.Color.Silver;
                lblDO1.BackColor = System.Drawing.Color.Silver;
            }
            MFrm.tspMainProgress.Value = 100;
            MFrm.tspMainProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each ON or OFF button passes a fixed channel, 0 or 1, and 1 for ON or 0 for OFF.
        /// </summary>
        private void btnDO0_ON_Click(object sender, EventArgs e)
        {
            this.ControlDO(0, 1);
        }

        private void btnDO1_ON_Click(object sender, EventArgs e)
        {
            this.ControlDO(1, 1);
        }

        private void btnDO0_OFF_Click(object sender, EventArgs e)
        {
            this.ControlDO(0,0);
        }

        private void btnDO1_OFF_Click(object sender, EventArgs e)
        {
            this.ControlDO(1,0);
        }

        private void btnDO0_Duty_Click(object sender, EventArgs e)
        {
            // The text set by btnReadDI_Click or ControlDO_DutyCycle picks the command. Any other
            // text sends nothing.
            if (btnDO0_Duty.Text == "START")
            {
                this.ControlDO_DutyCycle(0, 1);
            }
            else if (btnDO0_Duty.Text == "STOP")
            {
                ControlDO_DutyCycle(0, 0);
            }
        }

        private void btnDO1_Duty_Click(object sender, EventArgs e)
        {
            // Same dispatch as btnDO0_Duty_Click, for channel 1.
            if (btnDO1_Duty.Text == "START")
            {
                this.ControlDO_DutyCycle(1, 1);
            }
            else if (btnDO1_Duty.Text == "STOP")
            {
                ControlDO_DutyCycle(1, 0);
            }
        }



    }
}
