using System;
using System.Globalization;

namespace GPRS_Utility
{
    // The device's command set. Each request is one ASCII line; the device answers each with one
    // line, "OK" and the fields below, or "ERR" and a reason. Numbers use the invariant culture.
    //   LOGIN <password>       OK                    (a wrong password also ends the session)
    //   ISLOGIN                OK <0|1> <authority>
    //   DEBUG <level>          OK                    (0 turns the debug output off)
    //   DO <ch> <ON|OFF>       OK                    (ch is 0 or 1)
    //   DUTY <ch> <0|1>        OK                    (1 starts duty-cycle pulsing, 0 stops it)
    //   DUTYSTA <ch>           OK <0|1>              (1 while pulsing)
    //   DI                     OK <8 x 0|1>          (DI1..DI6, then the states of DO0 and DO1)
    //   AI                     OK <raw> <value>      (AI0; value = raw x gain + offset)
    //   AICAL                  OK <gain> <offset>
    // While no session is logged in, DO, DUTY, DUTYSTA, DI, AI and AICAL answer ERR.
    public class CLSGetting
    {
        /// <summary>
        /// Sends strCmd over frmMain.serialPort1 and reads one reply line. True only for "OK"
        /// followed by exactly iFields fields. A closed port or a missing reply gives false with
        /// the reason in strResponse, so that callers never see an exception.
        /// </summary>
        internal static bool Query(string strCmd, int iFields, out string[] strFields, out string strResponse)
        {
            try
            {
                frmMain.serialPort1.WriteLine(strCmd);
                strResponse = frmMain.serialPort1.ReadLine().Trim();
            }
            catch (Exception ex)
            {
                strResponse = ex.Message;
                strFields = new string[0];
                return false;
            }
            strFields = strResponse.Split(' ');
            return strFields[0] == "OK" && strFields.Length == iFields + 1;
        }

        // AI and AICAL both answer two numbers.
        private static bool QueryFloats(string strCmd, out float f1, out float f2, out string strResponse)
        {
            string[] strFields;
            f2 = 0;
            f1 = 0;
            return Query(strCmd, 2, out strFields, out strResponse)
                && float.TryParse(strFields[1], NumberStyles.Float, CultureInfo.InvariantCulture, out f1)
                && float.TryParse(strFields[2], NumberStyles.Float, CultureInfo.InvariantCulture, out f2);
        }

        public bool getIsLoginFlag(out bool bIsLogin, out Int32 iAuth, out string strResponse)
        {
            string[] strFields;
            iAuth = 0;
            bool bOk = Query("ISLOGIN", 2, out strFields, out strResponse)
                && Int32.TryParse(strFields[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out iAuth)
                && (strFields[1] == "0" || strFields[1] == "1");
            bIsLogin = bOk && strFields[1] == "1";
            return bOk;
        }

        public bool getDIStatus_All(out bool[] bStatus, out string strResponse)
        {
            string[] strFields;
            int i;
            bStatus = new bool[8];
            if (!Query("DI", 1, out strFields, out strResponse) || strFields[1].Trim('0', '1') != "" || strFields[1].Length != bStatus.Length) return false;
            for (i = 0; i < bStatus.Length; i++) bStatus[i] = strFields[1][i] == '1';
            return true;
        }

        public bool getAIVal(out float fAI0, out float fAIValue, out string strResponse)
        {
            return QueryFloats("AI", out fAI0, out fAIValue, out strResponse);
        }

        public bool getAICal(out float fGain, out float fOffset, out string strResponse)
        {
            return QueryFloats("AICAL", out fGain, out fOffset, out strResponse);
        }

        public bool getDODutyCycleSta(int iCh, out UInt32 ui32Status, out string strResponse)
        {
            string[] strFields;
            ui32Status = 0;
            return Query("DUTYSTA " + iCh, 1, out strFields, out strResponse)
                && UInt32.TryParse(strFields[1], NumberStyles.None, CultureInfo.InvariantCulture, out ui32Status);
        }
    }
}
