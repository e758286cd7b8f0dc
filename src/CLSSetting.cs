/*
 * Sends each state-changing request through CLSGetting.Query and returns its result unchanged, so
 * a closed port, a timeout, an ERR reply or an unexpected reply all come back as false, with the
 * reply or exception message in strResponse.
 */
namespace GPRS_Utility
{
    // Commands that change the device's state; the command set is listed in CLSGetting.cs.
    public class CLSSetting
    {
        private bool Command(string strCmd, out string strResponse)
        {
            string[] strFields;
            // Zero expected fields means only the single word OK counts as success; OK followed by
            // any field fails.
            return CLSGetting.Query(strCmd, 0, out strFields, out strResponse);
        }

        public bool setLogin(string strPassword, out string strResponse)
        {
            return Command("LOGIN " + strPassword, out strResponse);
        }

        public bool set99Debug(int iDebug, out string strResponse)
        {
            return Command("DEBUG " + iDebug, out strResponse);
        }

        public bool setDOControl(int iCh, string strONOFF, out string strResponse)
        {
            return Command("DO " + iCh + " " + strONOFF, out strResponse);
        }

        public bool setDODutyCycleSta(int iCh, int iONOFF, out string strResponse)
        {
            return Command("DUTY " + iCh + " " + iONOFF, out strResponse);
        }
    }
}
