using System;
using System.IO;
using WelsaVan.Handler;

// The host's part for WelsaVan: hands a WelsaVanRequest JSON file to HandlerCalls and prints the JSON that comes back.
// Usage: WelsaVan.Example.exe (InitServices <request.json> | GetResult <request.json> | CloseServices) ...
class Program
{
    static int Main(string[] args)
    {
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "InitServices":
                    Console.WriteLine(HandlerCalls.InitServices(File.ReadAllText(args[++i])));
                    break;
                case "GetResult":
                    Console.WriteLine(HandlerCalls.GetResult(File.ReadAllText(args[++i])));
                    break;
                case "CloseServices":
                    Console.WriteLine(HandlerCalls.CloseServices());
                    break;
                default:
                    Console.Error.WriteLine("usage: WelsaVan.Example (InitServices <file> | GetResult <file> | CloseServices) ...");
                    return 2;
            }
        }
        return 0;
    }
}
