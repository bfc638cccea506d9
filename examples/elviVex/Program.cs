using System;
using elviVex;

// The host's part for elviVex: gets the wrapper through PaymentSDKWrapper and runs the IvalmeVex calls named on the
// command line, in order, printing what each returns, the status message, the events that came in and the results.
// Usage: elviVex.Example.exe init <address> login pass <cashier> start <invoice> add <amount> finalize pay <local id>
//                            refund void <data> query abort end logout state device log teardown
class Program
{
    static int Main(string[] args)
    {
        string version;
        PaymentSDKWrapper.GetVersion(out version);
        Console.WriteLine("SDK version: " + version);
        IvalmeVex vex;
        PaymentSDKWrapper.GetvalmeVex(out vex);
        if (vex == null)
        {
            string error;
            PaymentSDKWrapper.LastError(out error);
            Console.WriteLine("GetvalmeVex failed: " + error);
            return 1;
        }
        int seen = 0;
        for (int i = 0; i < args.Length; i++)
        {
            string call = args[i];
            object value;
            switch (call)
            {
                case "init": value = vex.InitializePSDK(args[++i]); break;
                case "login": value = vex.LogIn(); break;
                case "pass": value = vex.SetCashierPass(args[++i]); break;
                case "start": value = vex.StartSession(args[++i]); break;
                case "add": value = vex.AddMerchandise(int.Parse(args[++i])); break;
                case "finalize": value = vex.FinalizeBasket(); break;
                case "pay": value = vex.PaymentTransaction(args[++i]); break;
                case "refund": value = vex.RefundTransaction(); break;
                case "void": value = vex.VoidTransaction(args[++i]); break;
                case "query": value = vex.GetLastTransactionQuery(); break;
                case "abort": value = vex.Abort(); break;
                case "end": value = vex.EndSession(); seen = 0; break;
                case "logout": value = vex.LogOut(); break;
                case "state": value = vex.GetTransactionState(); break;
                case "device": value = vex.GetDeviceInfo(); break;
                case "log": vex.EnablePSDKLogging(); value = "logging enabled"; break;
                case "teardown": vex.TearDownPSDK(); value = "torn down"; break;
                default: Console.Error.WriteLine("unknown call: " + call); return 2;
            }
            Console.WriteLine("> " + call + ": " + value);
            Console.WriteLine("  status: " + vex.GetStatusMessage());
            if (call == "teardown")
                continue;
            for (; seen < vex.GetEventMsgCount(); seen++)
            {
                ImelbeZo e = vex.GetEventMsgAt(seen);
                Console.WriteLine("  event " + e.GetEventId() + " " + e.GetEventType() + " [" + e.GetEventStatus() + "] " + e.GetEventMessage());
            }
            if (call == "pay" || call == "refund" || call == "void")
            {
                Print("payment result", vex.GetPaymentResult());
                Console.WriteLine("  receipt: " + vex.GetReceipt().Replace("\n", " | "));
                Console.WriteLine("  transaction id: " + vex.GetTransactionId());
            }
            if (call == "query")
            {
                Console.WriteLine("  found payment: " + vex.FoundPayment());
                Print("query result", vex.GetQueryPaymentResult());
            }
        }
        return 0;
    }

    static void Print(string name, IseltaTec r)
    {
        if (r == null)
        {
            Console.WriteLine("  " + name + ": none");
            return;
        }
        Console.WriteLine("  " + name + ":");
        foreach (var m in typeof(IseltaTec).GetMethods())
            Console.WriteLine("    " + m.Name.Substring(3) + ": " + Convert.ToString(m.Invoke(r, null)).Replace("\n", " | "));
    }
}
