/*
 * Checks that Common.gClockno reads null before any write and keeps a value written on another
 * thread, and that ICPUFunc methods other than API_ConnectReader end in a by-ref string named Msg.
 */
using System.Linq;
using System.Threading;
using Xunit;

namespace IssueCPUCard.Tests
{
    public class CPUApiTests
    {
        [Fact]
        public void ClocknoIsNullUntilSetAndSharedAcrossThreads()
        {
            Assert.Null(Common.gClockno);
            var writer = new Thread(() => Common.gClockno = "0001");
            writer.Start();
            // Join makes the write finish before the read below.
            writer.Join();
            Assert.Equal("0001", Common.gClockno);
        }

        [Fact]
        public void EveryOperationButConnectEndsInRefMsg()
        {
            foreach (var method in typeof(ICPUFunc).GetMethods().Where(m => m.Name != "API_ConnectReader"))
            {
                var last = method.GetParameters().Last();
                Assert.Equal("Msg", last.Name);
                Assert.Equal(typeof(string).MakeByRefType(), last.ParameterType);
            }
        }
    }
}
