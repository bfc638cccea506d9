using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using ws_si_lks;

// The host's part for ws_si_lks: fills the COM input classes as a COM caller does, calls LksService, prints the reply.
// Usage: wssilks.exe <call> <address> <username> <password> <sender> [inputs]
//   TestService
//   GetPaymentParticipation <employee> <ssn> <foreignInsurance> <date> <siType> <dosingCard> <processingNr> <prescriptionNr> <pharmacist>
//                           [lineNr,prescriptionSerialNr,prescriptionDate,doctorNr,tip,nordicCoding,quantity,amount ...]
//   GetCustomerStatus <employee> <ssn> <date>
//   GetActiveRequests <employee> [lineNr,prescriptionSerialNr ...]
//   ApplyForPaymentDistribution <ssn> <family> <date> <amount>
//   SendDocument <documentType> <document>
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 5)
        {
            Console.Error.WriteLine("usage: wssilks <call> <address> <username> <password> <sender> [inputs]");
            return 2;
        }
        string[] a = args.Skip(5).ToArray();
        LksService service = new LksService();
        object reply;
        switch (args[0])
        {
            case "TestService":
                reply = service.TestService(args[2], args[3], args[1], args[4]);
                break;
            case "GetPaymentParticipation":
                PaymentInput pi = new PaymentInput { employee = a[0], ssn = a[1], foreignInsurance = int.Parse(a[2]), date = Date(a[3]), siType = a[4],
                    dosingCard = int.Parse(a[5]), processingNr = int.Parse(a[6]), prescriptionNr = int.Parse(a[7]), pharmacist = int.Parse(a[8]) };
                pi.CreateMedicinesIn(a.Length - 9);
                for (int i = 9; i < a.Length; i++)
                {
                    string[] m = a[i].Split(',');
                    pi.AddMedicine(i - 9, new MedicineInput { lineNr = int.Parse(m[0]), prescriptionSerialNr = int.Parse(m[1]), prescriptionDate = Date(m[2]),
                        doctorNr = int.Parse(m[3]), tip = int.Parse(m[4]), nordicCoding = m[5], quantity = int.Parse(m[6]), amount = int.Parse(m[7]) });
                }
                reply = service.GetPaymentParticipation(args[2], args[3], args[1], args[4], pi);
                break;
            case "GetCustomerStatus":
                reply = service.GetCustomerStatus(args[2], args[3], args[1], args[4], new CustomerInput { employee = a[0], ssn = a[1], date = Date(a[2]) });
                break;
            case "GetActiveRequests":
                RequestsInput ri = new RequestsInput { employee = a[0] };
                ri.CreateRequestsIn(a.Length - 1);
                for (int i = 1; i < a.Length; i++)
                {
                    string[] r = a[i].Split(',');
                    ri.AddRequest(i - 1, new Request { lineNr = int.Parse(r[0]), prescriptionSerialNr = int.Parse(r[1]) });
                }
                reply = service.GetActiveRequests(args[2], args[3], args[1], args[4], ri);
                break;
            case "ApplyForPaymentDistribution":
                reply = service.ApplyForPaymentDistribution(args[2], args[3], args[1], args[4],
                    new Application { SSN = a[0], Family = int.Parse(a[1]), ApplicationDate = Date(a[2]), Amount = int.Parse(a[3]) });
                break;
            case "SendDocument":
                reply = service.SendDocument(args[2], args[3], args[1], args[4], new Document { DocumentType = int.Parse(a[0]), theDocument = a[1] });
                break;
            default:
                Console.Error.WriteLine("unknown call: " + args[0]);
                return 2;
        }
        Print(reply.GetType().Name, reply, "");
        return 0;
    }

    static DateTime Date(string s)
    {
        return DateTime.Parse(s, CultureInfo.InvariantCulture);
    }

    static void Print(string name, object value, string indent)
    {
        if (value == null || value is string || value.GetType().IsPrimitive || value is DateTime)
        {
            Console.WriteLine(indent + name + ": " + (value ?? "(null)"));
            return;
        }
        Console.WriteLine(indent + name + ":");
        if (value is IEnumerable items)
        {
            int i = 0;
            foreach (object item in items)
                Print("[" + i++ + "]", item, indent + "  ");
            return;
        }
        foreach (var p in value.GetType().GetProperties())
            Print(p.Name, p.GetValue(value), indent + "  ");
    }
}
