using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using WaEvEvent;
using Xunit;

// The seat count's broadcasts go to the loopback broadcast address, and the listening socket is closed
// after each test.
public class SeatCountTests : IDisposable
{
    public SeatCountTests()
    {
        Module.INADDR_BROADCAST = 0x7fffffff;
        // uint.MaxValue equals INVALID_SOCKET, so no socket is marked open.
        Module.sersockfd = uint.MaxValue;
    }

    public void Dispose() => Module.close_socket_broadcasting_listen();

    // Another running copy: a socket on the port that answers one query.
    static UdpClient OtherCopy(bool freesPort)
    {
        var copy = new UdpClient();
        // ReuseAddress lets two such copies bind the port together.
        copy.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        copy.Client.Bind(new IPEndPoint(IPAddress.Any, Module.BROADCASTING_PORT));
        Task.Run(() =>
        {
            IPEndPoint from = null;
            byte[] query = copy.Receive(ref from);
            copy.Send(query, query.Length, from);
            // Freeing the port lets this copy's bind succeed, as it would beside a copy on another
            // machine.
            if (freesPort) copy.Close();
        });
        return copy;
    }

    [Fact]
    public void NoSeatsOpensNoSocket()
    {
        Assert.Equal(0, Module.EnforceRegistrationCode(0));
        Assert.Equal(uint.MaxValue, Module.sersockfd);
    }

    [Fact]
    public void FirstCopyIsAllowedAndAnswers()
    {
        Assert.Equal(0, Module.EnforceRegistrationCode(1));
        using (var query = new UdpClient())
        {
            // The timeout turns a missing echo into a failure instead of a hang.
            query.Client.ReceiveTimeout = 2000;
            query.Send(new byte[] { 1, 2, 3 }, 3, new IPEndPoint(IPAddress.Loopback, Module.BROADCASTING_PORT));
            IPEndPoint from = null;
            Assert.Equal(new byte[] { 1, 2, 3 }, query.Receive(ref from));
        }
    }

    [Fact]
    public void MoreCopiesThanSeatsAreRefusedStraightAway()
    {
        using (OtherCopy(false))
        using (OtherCopy(false))
        {
            var clock = Stopwatch.StartNew();
            // With users 1, sending_client's loop ends once c reaches 2 at the second answer,
            // before its 1000 ms timeout.
            Assert.Equal(2, Module.EnforceRegistrationCode(1));
            Assert.True(clock.ElapsedMilliseconds < 900);
        }
    }

    [Fact]
    public void CopyOnAnotherMachineTakesTheSeat()
    {
        using (OtherCopy(true))
            Assert.Equal(2, Module.EnforceRegistrationCode(1));
        Assert.False(Module.needWSACleanup);
    }

    [Fact]
    public void CopyOnThisMachineSharesTheSeat()
    {
        // The copy keeps the port, so this copy's bind fails, and it is expected to share the seat
        // and return 0.
        using (OtherCopy(false))
            Assert.Equal(0, Module.EnforceRegistrationCode(1));
    }
}
