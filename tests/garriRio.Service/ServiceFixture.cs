using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using garriRio.Service;
using Newtonsoft.Json.Linq;
using Stubs.IODevice;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests.garriRio.Service
{
    /// <summary>
    /// Starts the gateway stand-in on port 8081 and an IO device stand-in on port 8091 (both written
    /// here, not read from the service's App.config), and Service1 as the service host starts it,
    /// on a fresh copy of the shipped database.
    /// The IO device is added through the service, so its ports' ids are known to the tests.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public const string DeviceAddress = "127.0.0.1:8091";
        public readonly global::GatewayStub.GatewayStub Gateway;
        public readonly IODeviceStub Device = new IODeviceStub(8091, "root", "pass");
        public readonly JObject AddedDevice;
        private readonly Service1 _service = new Service1();

        public ServiceFixture()
        {
            string dir = Path.GetDirectoryName(typeof(Service1).Assembly.Location);
            File.Copy(Path.Combine(dir, "..", "..", "..", "garriRio.Service", "garriRioSQL.sqlite"), Path.Combine(dir, "garriRioSQL.sqlite"), true);
            Gateway = new global::GatewayStub.GatewayStub(8081, Path.Combine(dir, "gateway.xml"));
            Gateway.Start();
            Device.Start();
            Invoke("OnStart", new object[] { new string[0] });
            AddedDevice = JObject.Parse(Send("POST", "device?url=" + DeviceAddress + "&user=root&pass=pass&name=Door"));
        }

        /// <summary>
        /// The id of the device's port with that index (0 and 1 are the inputs, 2 and 3 the outputs).
        /// </summary>
        public int PortId(int portIndex) => (int)AddedDevice["Ports"].First(p => (int)p["PortIndex"] == portIndex)["Id"];

        public static string Send(string method, string request, string body = "")
        {
            using (var client = new WebClient())
            {
                string url = "http://127.0.0.1:8090/" + request;
                return method == "GET" ? client.DownloadString(url) : client.UploadString(url, method, body);
            }
        }

        public string GatewayState()
        {
            using (var client = new WebClient())
            {
                return client.DownloadString("http://127.0.0.1:8081/control/state");
            }
        }

        /// <summary>
        /// Waits up to 20 seconds for the condition, for what the service's timers do.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(200);
            }
            return condition();
        }

        private void Invoke(string method, object[] args)
        {
            typeof(Service1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_service, args);
        }

        public void Dispose()
        {
            Invoke("OnStop", new object[0]);
            Gateway.Stop();
            Device.Stop();
        }
    }

    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
