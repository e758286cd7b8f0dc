// Stand-in for the GPRS I/O device, not the device itself: it plays the device's side of the
// command set listed in src/CLSGetting.cs on stdin and stdout, and socat puts it on a pty.
// mono Device.exe PASSWORD DI1..DI6 AI0_RAW GAIN OFFSET [DO0DO1], e.g. 123456 101001 2.5 2 0.5 00
using System;
using System.Globalization;

class Device
{
    static void Main(string[] args)
    {
        CultureInfo inv = CultureInfo.InvariantCulture;
        float fRaw = float.Parse(args[2], inv), fGain = float.Parse(args[3], inv), fOffset = float.Parse(args[4], inv);
        string strDO = args.Length > 5 ? args[5] : "00";
        bool[] bDO = { strDO[0] == '1', strDO[1] == '1' }, bDuty = new bool[2];
        bool bLogin = false;
        int iDebug = 0, iCh;
        bool bChArgs;
        string strLine;
        // A pulsing output alternates its state every second.
        Func<int, char> Out = i => (bDuty[i] ? DateTime.Now.Second % 2 == 0 : bDO[i]) ? '1' : '0';
        while ((strLine = Console.ReadLine()) != null)
        {
            string[] f = strLine.Trim().Split(' ');
            string strReply = "ERR unknown request";
            iCh = (f.Length > 1 && (f[1] == "0" || f[1] == "1")) ? int.Parse(f[1]) : -1;
            // DUTYSTA takes a channel; DO and DUTY take a channel and a state.
            bChArgs = iCh >= 0 && f.Length == (f[0] == "DUTYSTA" ? 2 : 3);
            if (f[0] == "LOGIN")
            {
                bLogin = strLine.Trim().Substring(5).Trim() == args[0];
                strReply = bLogin ? "OK" : "ERR wrong password";
            }
            else if (f[0] == "ISLOGIN") strReply = bLogin ? "OK 1 1" : "OK 0 0";
            else if (f[0] == "DEBUG" && f.Length == 2 && int.TryParse(f[1], out iDebug)) strReply = "OK";
            else if (!bLogin) strReply = "ERR not logged in";
            else if (f[0] == "DI" && f.Length == 1) strReply = "OK " + args[1] + Out(0) + Out(1);
            else if (f[0] == "AI" && f.Length == 1) strReply = string.Format(inv, "OK {0} {1}", fRaw, fRaw * fGain + fOffset);
            else if (f[0] == "AICAL" && f.Length == 1) strReply = string.Format(inv, "OK {0} {1}", fGain, fOffset);
            else if (f[0] == "DUTYSTA" && bChArgs) strReply = bDuty[iCh] ? "OK 1" : "OK 0";
            else if (f[0] == "DO" && bChArgs && (f[2] == "ON" || f[2] == "OFF")) { bDO[iCh] = f[2] == "ON"; strReply = "OK"; }
            else if (f[0] == "DUTY" && bChArgs && (f[2] == "0" || f[2] == "1")) { bDuty[iCh] = f[2] == "1"; strReply = "OK"; }
            Console.WriteLine(strReply);
        }
    }
}
