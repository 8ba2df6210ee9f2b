using System;
using System.Linq;
using ClassLibrary1;

// Does the host program's part: passes its arguments to the library and prints what comes back.
class Program
{
    static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "ShowValue")
        {
            int value = 0;
            string[] values = new string[2];
            WebServerCalling.ShowValue(ref value, args.Skip(1).ToArray(), ref values);
            Console.WriteLine(value);
            foreach (string s in values)
                Console.WriteLine(s);
            return;
        }
        string[] results = new string[1];
        WebServerCalling.CallWebServerTools(args, ref results);
        Console.WriteLine(results[0]);
    }
}
