// A stand-in for a network IO device, not the real one: starts IODeviceStub (see IODeviceStub.cs).
namespace Stubs.IODevice
{
    using System;
    using System.Threading;

    public static class Program
    {
        public static int Main(string[] args)
        {
            int port, inputs = 2, outputs = 2;
            if (args.Length < 3 || !int.TryParse(args[0], out port) ||
                (args.Length > 3 && !int.TryParse(args[3], out inputs)) ||
                (args.Length > 4 && !int.TryParse(args[4], out outputs)))
            {
                Console.WriteLine("IODeviceStub <port> <user> <password> [inputs (2)] [outputs (2)]");
                return 1;
            }
            new IODeviceStub(port, args[1], args[2], inputs, outputs).Start();
            Console.WriteLine("IO device stand-in on http://127.0.0.1:{0}/ with {1} inputs and {2} outputs", port, inputs, outputs);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
