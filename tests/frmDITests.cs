/*
 * Runs NUnit checks of frmMain and frmDI against a serial peer: SetUp shows a fresh frmMain, each
 * test starts a socat peer, logs in through the form's own controls and opens a frmDI, and
 * TearDown kills the peer and disposes the form. Results are read back from controls found by
 * name, from the main form's status label and from message boxes that a timer closes.
 * frmMain.serialPort1 is static, so every form, CLSGetting and CLSSetting in a test shares one
 * port, which StopPeer closes between rounds and between tests.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace GPRS_Utility.Tests
{
    // Each test drives a frmMain and a frmDI as the program joins them, over a pty that socat
    // makes, with the device stand-in or a shell loop of the test's own on its other end.
    [TestFixture]
    public class frmDITests
    {
        /// <summary>
        /// Path of the link to the pty; StartPeer sets it, Login and
        /// DeviceLink_FailsWithoutThrowing open it, and StopPeer deletes it.
        /// </summary>
        private string strPort;
        /// <summary>
        /// Null while no peer runs, so StopPeer can be called from TearDown and at the start of
        /// each round even when nothing was started.
        /// </summary>
        private Process Peer;
        private frmMain MFrm;
        /// <summary>
        /// Same resource base name as frmMain, so expected status texts follow the current UI
        /// culture rather than fixed strings.
        /// </summary>
        private ResourceManager rm = new ResourceManager("GPRS_Utility.Properties.Resources", typeof(frmMain).Assembly);

        [SetUp]
        public void SetUp()
        {
            MFrm = new frmMain();
            // Shown so that its controls are created and PerformClick on them takes effect.
            MFrm.Show();
        }

        [TearDown]
        public void TearDown()
        {
            StopPeer();
            MFrm.Dispose();
        }

        private void StartPeer(string strShell)
        {
            strPort = "/tmp/gprs-test-" + Guid.NewGuid().ToString("N");
            // raw and echo=0 keep the pty from altering bytes or echoing a command back as its own
            // reply; the quotes keep the whole SYSTEM address, spaces and semicolons included, as
            // one socat argument, and SYSTEM binds the shell's stdin and stdout to the pty.
            Peer = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + strPort + " \"SYSTEM:" + strShell + "\"") { UseShellExecute = false });
            // Waits at most 50 x 100 ms = 5 s for the link; if it never appears the test goes on
            // and fails later when the port is opened.
            for (int i = 0; i < 50 && !File.Exists(strPort); i++) Thread.Sleep(100);
        }

        private void StopPeer()
        {
            if (frmMain.serialPort1.IsOpen) frmMain.serialPort1.Close();
            if (Peer == null) return;
            // The process is killed and awaited before the link is deleted.
            Peer.Kill();
            Peer.WaitForExit();
            Peer = null;
            File.Delete(strPort);
        }

        // The stand-in with password 123456 and the given DI1..DI6, AI0 raw, gain, offset, DO0DO1.
        private void StartDevice(string strState)
        {
            // Three levels above the test output directory is taken as the root that holds
            // stubs/Device.exe; exec has mono replace the shell.
            string strRoot = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../.."));
            StartPeer("exec mono " + strRoot + "/stubs/Device.exe 123456 " + strState);
        }

        private T Find<T>(Form frm, string strName) where T : Control
        {
            // Searches nested controls too; a missing name makes the indexer throw, which fails
            // the test.
            return (T)frm.Controls.Find(strName, true)[0];
        }

        private void Login(string strPassword)
        {
            // The combo box is edited as text because GetPortNames does not list a link under
            // /tmp.
            Find<ComboBox>(MFrm, "cboPort").Text = strPort;
            Find<TextBox>(MFrm, "txtPassword").Text = strPassword;
            Find<Button>(MFrm, "btnLogin").PerformClick();
        }

        private frmDI OpenDI()
        {
            // Show rather than ShowDialog, so the test keeps running while the form stays open.
            frmDI frm = new frmDI(MFrm);
            frm.Show();
            return frm;
        }

        // DI1..DI6, DO0 and DO1 lamps: 1 for Red, 0 for Silver.
        private string Lamps(Form frm)
        {
            string strLamps = "";
            // Same order as the DI reply: DI1..DI6, then DO0 and DO1.
            foreach (string strName in new[] { "lblDI01", "lblDI02", "lblDI03", "lblDI04", "lblDI05", "lblDI06", "lblDO0", "lblDO1" })
            {
                Color c = Find<Label>(frm, strName).BackColor;
                strLamps += c == Color.Red ? "1" : c == Color.Silver ? "0" : "?";
            }
            return strLamps;
        }

        // Runs act, closing each message box it shows from a Timer; returns the last box's text,
        // which Mono's MessageBoxForm keeps in its field msgbox_text.
        private string CloseMessageBoxes(ThreadStart act)
        {
            string strText = null;
            // A Forms Timer ticks from the UI message loop, which keeps running inside a modal
            // message box, so the tick can close the box and let act return. If no box appears,
            // the result stays null.
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
            tmr.Interval = 100;
            tmr.Tick += delegate
            {
                // OpenForms is copied first because closing a form changes that collection while
                // it is being walked.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    strText = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.Close();
                }
            };
            tmr.Start();
            act();
            tmr.Dispose();
            return strText;
        }

        [Test]
        public void Read_ShowsDeviceState()
        {
            // DI 101001 with DO0 on and DO1 off gives lamps 10100110; AI value is 2.5 x 2 + 0.5 =
            // 5.5. Expected texts use the current culture's float format.
            StartDevice("101001 2.5 2 0.5 10");
            Login("123456");
            frmDI frm = OpenDI();
            Assert.AreEqual("10100110", Lamps(frm));
            Assert.AreEqual("START", Find<Button>(frm, "btnDO0_Duty").Text);
            Assert.AreEqual("START", Find<Button>(frm, "btnDO1_Duty").Text);
            Assert.AreEqual(5.5f.ToString(), Find<TextBox>(frm, "txtAI0Value").Text);
            Assert.AreEqual(2f.ToString(), Find<TextBox>(frm, "txtAIGain").Text);
            Assert.AreEqual(0.5f.ToString(), Find<TextBox>(frm, "TxtAIOffset").Text);
            Assert.AreEqual(rm.GetString("strReadDIsSuccess"), MFrm.tsplblCmdStatus.Text);
        }

        [Test]
        public void DO_OnOff_SwitchesDeviceOutputs()
        {
            // All inputs and outputs start off, so any lit lamp comes from a DO command.
            StartDevice("000000 0 1 0 00");
            Login("123456");
            frmDI frm = OpenDI();
            Find<Button>(frm, "btnDO0_ON").PerformClick();
            Assert.AreEqual("00000010", Lamps(frm));
            Find<Button>(frm, "btnDO1_ON").PerformClick();
            Assert.AreEqual("00000011", Lamps(frm));
            // Re-reads the device, so the lamps must now match its own output state and not only
            // the click.
            Find<Button>(frm, "btnReadDI").PerformClick();
            Assert.AreEqual("00000011", Lamps(frm));
            Find<Button>(frm, "btnDO0_OFF").PerformClick();
            Find<Button>(frm, "btnDO1_OFF").PerformClick();
            Assert.AreEqual("00000000", Lamps(frm));
            Find<Button>(frm, "btnReadDI").PerformClick();
            Assert.AreEqual("00000000", Lamps(frm));
            Assert.AreEqual(rm.GetString("strReadDIsSuccess"), MFrm.tsplblCmdStatus.Text);
        }

        [Test]
        public void Duty_StartStop_ReachesDevice()
        {
            StartDevice("000000 0 1 0 00");
            Login("123456");
            frmDI frm = OpenDI();
            // Lamps are not compared here: while pulsing, the device's DO state alternates every
            // second. The read after each click checks that the button text follows the device's
            // DUTYSTA answer.
            foreach (string strName in new[] { "btnDO0_Duty", "btnDO1_Duty" })
            {
                Button btn = Find<Button>(frm, strName);
                btn.PerformClick();
                Assert.AreEqual("STOP", btn.Text);
                Find<Button>(frm, "btnReadDI").PerformClick();
                Assert.AreEqual("STOP", btn.Text, "the device reports pulsing");
                btn.PerformClick();
                Assert.AreEqual("START", btn.Text);
                Find<Button>(frm, "btnReadDI").PerformClick();
                Assert.AreEqual("START", btn.Text, "the device reports no pulsing");
            }
        }

        [Test]
        public void LoggedOut_ShowsUnLoginClosesAndLogsOut()
        {
            StartDevice("000000 0 1 0 00");
            // A wrong password leaves frmMain logged out; then a session that the device ends
            // (a wrong password sent from elsewhere) is found by each command's own check.
            foreach (string strButton in new[] { null, "btnReadDI", "btnDO1_ON", "btnDO0_Duty" })
            {
                string strResponse;
                frmDI frm = null;
                // The first round's wrong password never logs in, so frmDI already meets a
                // logged-out device on opening. Later rounds can log in again only because the
                // previous round left the port closed and btnLogin enabled, as the asserts check.
                Login(strButton == null ? "wrong" : "123456");
                string strShown = CloseMessageBoxes(delegate
                {
                    frm = OpenDI();
                    // Sent directly on the open port, ending the device's session while frmMain
                    // still looks logged in; in the first round the port is closed and this call
                    // only fails.
                    MFrm.Setting.setLogin("wrong", out strResponse);
                    if (strButton != null) Find<Button>(frm, strButton).PerformClick();
                });
                Assert.AreEqual(rm.GetString("strUnLogin"), strShown, strButton);
                Assert.IsTrue(frm.IsDisposed, strButton);
                Assert.IsFalse(frmMain.serialPort1.IsOpen, strButton);
                Assert.IsTrue(Find<Button>(MFrm, "btnLogin").Enabled, strButton);
            }
        }

        [Test]
        public void DeviceLink_FailsWithoutThrowing()
        {
            // These classes keep no state of their own, so new instances use the same static port
            // as the form.
            CLSGetting Getting = new CLSGetting();
            CLSSetting Setting = new CLSSetting();
            bool bIsLogin;
            bool[] bStatus;
            int iAuth;
            float f1, f2;
            uint ui32;
            string strResponse;
            // A closed port, a reply that never comes, an error reply and a malformed reply.
            foreach (string strPeer in new[] { null, "cat >/dev/null", "while read l; do echo ERR; done", "while read l; do echo OK x; done" })
            {
                StopPeer();
                if (strPeer != null)
                {
                    StartPeer(strPeer);
                    frmMain.serialPort1.PortName = strPort;
                    // Opened directly, without a LOGIN, so each command sees the peer's raw reply.
                    frmMain.serialPort1.Open();
                }
                // The non-short-circuit | makes both the result and bIsLogin take part.
                Assert.IsFalse(Getting.getIsLoginFlag(out bIsLogin, out iAuth, out strResponse) | bIsLogin, strPeer);
                Assert.IsFalse(Getting.getDIStatus_All(out bStatus, out strResponse), strPeer);
                Assert.IsFalse(Getting.getAIVal(out f1, out f2, out strResponse), strPeer);
                Assert.IsFalse(Getting.getAICal(out f1, out f2, out strResponse), strPeer);
                Assert.IsFalse(Getting.getDODutyCycleSta(0, out ui32, out strResponse), strPeer);
                Assert.IsFalse(Setting.setLogin("123456", out strResponse), strPeer);
                Assert.IsFalse(Setting.set99Debug(0, out strResponse), strPeer);
                Assert.IsFalse(Setting.setDOControl(0, "ON", out strResponse), strPeer);
                Assert.IsFalse(Setting.setDODutyCycleSta(0, 1, out strResponse), strPeer);
            }
        }

        [Test]
        public void FailedCommands_ShowErrorAndClearLamps()
        {
            // Logged in, with all inputs on, but every other command answers ERR.
            StartPeer("while read l; do case $l in LOGIN*) echo OK;; ISLOGIN) echo OK 1 1;; DI) echo OK 11111111;; *) echo ERR;; esac; done");
            // The loop answers OK to any LOGIN line, so any password logs in.
            Login("any");
            frmDI frm = OpenDI();
            // Expected dark despite the DI reply of all ones, since the other reads answer ERR.
            Assert.AreEqual("00000000", Lamps(frm));
            Assert.AreEqual("Error", Find<TextBox>(frm, "txtAI0Value").Text);
            Assert.AreEqual("Error", Find<TextBox>(frm, "txtAIGain").Text);
            Assert.AreEqual("Error", Find<TextBox>(frm, "TxtAIOffset").Text);
            Assert.AreEqual(rm.GetString("strReadDIsFail"), MFrm.tsplblCmdStatus.Text);
            Assert.AreEqual(Color.Red, MFrm.tsplblCmdStatus.ForeColor);

            // Lit by hand so that a failed DO0 command is seen to clear both DO lamps.
            Find<Label>(frm, "lblDO0").BackColor = Color.Red;
            Find<Label>(frm, "lblDO1").BackColor = Color.Red;
            Find<Button>(frm, "btnDO0_ON").PerformClick();
            Assert.AreEqual("00000000", Lamps(frm), "both DO lamps clear");
            Assert.AreEqual(rm.GetString("strContrlDOFail"), MFrm.tsplblCmdStatus.Text);

            Find<Label>(frm, "lblDO1").BackColor = Color.Red;
            // Set to STOP by hand as if pulsing; a failed DUTY is expected to reset it to START
            // and leave the lamp dark.
            Find<Button>(frm, "btnDO1_Duty").Text = "STOP";
            Find<Button>(frm, "btnDO1_Duty").PerformClick();
            Assert.AreEqual("START", Find<Button>(frm, "btnDO1_Duty").Text);
            Assert.AreEqual("00000000", Lamps(frm));
        }
    }
}
