// Stand-in for the LB 4700 device: the console program that starts DeviceStandIn.
using System;
using System.IO;
using Selrelix.EROA.GUI.Util;

namespace LB4700Device
{
    class Program
    {
        /// <summary>
        /// LB4700Device.exe port [EIOP address, default 0x00000001] [seed file, default
        /// LB4700Device.seed beside the program]
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: LB4700Device.exe port [EIOP address] [seed file]");
                return 2;
            }
            uint address = args.Length > 1 ? AddressParser.parseAddress(args[1]) : 1;
            string seed = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LB4700Device.seed");
            DeviceStandIn device = new DeviceStandIn(address, File.ReadAllLines(seed), Console.Out);
            device.start(Int32.Parse(args[0]));
            Console.WriteLine("LB 4700 device stand-in, EIOP address 0x{0:X8}, listening on 127.0.0.1:{1}", address, device.Port);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
