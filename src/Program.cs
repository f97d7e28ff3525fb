/*
 * Reads host names or IP addresses from standard input, one per line, and prints each one's
 * resolved DNS host name, aliases and addresses.
 */
using System;
using System.Net;

namespace GetHostNames
{
    class Program
    {
        static void Main(string[] args)
        {
            string input = string.Empty;
            // Stops on an empty line or at end of input, where ReadLine returns null.
            while (!string.IsNullOrEmpty(input = Console.ReadLine()))
            {
                IPHostEntry ipHostEntry = null;
                try
                {
                    ipHostEntry =Dns.GetHostEntry(input);
                    if (ipHostEntry != null)
                    {
                        Console.WriteLine("HostName：" + ipHostEntry.HostName);
                        foreach (var item in ipHostEntry.Aliases)
                        {
                            Console.WriteLine("Aliase：" + item);
                        }
                        foreach (var item in ipHostEntry.AddressList)
                        {
                            Console.WriteLine("IPAddress：" + item);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any lookup failure is reported and the loop moves on to the next line.
                    Console.WriteLine("Fail to get host name.");
                }
                Console.WriteLine();
            }
        }
    }
}
