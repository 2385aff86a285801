/*
 * Starts a second Service1 with the OutputDuration setting in its .config file changed to a
 * non-number, and expects the start to fail with a FormatException. The shipped file is restored
 * afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using garriRio.Service;
using Xunit;

namespace BackEnd.Tests.garriRio.Service
{
    [Collection("Service")]
    public class ServiceStartTests
    {
        [Fact]
        public void StartWithABadSettingFails()
        {
            string config = typeof(Service1).Assembly.Location + ".config";
            string shipped = File.ReadAllText(config);
            File.WriteAllText(config, shipped.Replace("key=\"OutputDuration\" value=\"5\"", "key=\"OutputDuration\" value=\"five\""));
            try
            {
                MethodInfo onStart = typeof(Service1).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance);
                // Reflection wraps the exception OnStart throws in a TargetInvocationException, so
                // the type is checked on its inner exception.
                var failed = Assert.Throws<TargetInvocationException>(() => onStart.Invoke(new Service1(), new object[] { new string[0] }));
                Assert.IsType<FormatException>(failed.InnerException);
            }
            finally
            {
                File.WriteAllText(config, shipped);
            }
        }
    }
}
