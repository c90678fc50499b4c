/*
 * Calls Module directly, without the host, to check its entry point, the Base64 attachment
 * encoder, the demo-period timer, the event list and trim. The tests share Module's static
 * globals, so the tests that read them set them first.
 */
using System;
using System.IO;
using System.Linq;
using BindingFlags = System.Reflection.BindingFlags;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using WaEvEvent;
using Xunit;

public unsafe class PluginTests
{
    static string Beside(string file) => Path.Combine(Path.GetDirectoryName(typeof(Module).Assembly.Location), file);

    [Fact]
    public void HostCallsReachInitAndGetString()
    {
        // 64 zeroed bytes reach past result at offset 28, the call block's last field, as Host
        // allocates it.
        var pb = (Module.FMX_ExternCallStruct*)Marshal.AllocHGlobal(64);
        *pb = default;
        pb->instanceID = (HINSTANCE__*)Marshal.StringToHGlobalAnsi(Beside("WaEvEvent.rc"));
        pb->whichCall = Module.kFMXT_Init;
        pb->parm1 = 1;
        // Init with parm1 1 should store 1 in Application_flag and answer kCurrentExtnVersion, 52,
        // in result.
        Module.FMExternCallProc(pb);
        Assert.Equal(1, Module.Application_flag);
        Assert.Equal(Module.kCurrentExtnVersion, (long)pb->result);

        // The "x" seed shows whether a string id wrote anything; parm3 gives the buffer size in
        // characters and result carries its address.
        string GetString(byte which)
        {
            char* buffer = stackalloc char[256];
            buffer[0] = 'x';
            buffer[1] = '\0';
            pb->whichCall = Module.kFMXT_GetString;
            pb->parm1 = which;
            pb->parm3 = 256;
            pb->result = (nint)buffer;
            Module.FMExternCallProc(pb);
            return new string(buffer);
        }
        // 131 and 128 ask for the options and name strings; 130 should leave the seed as it is.
        Assert.Equal("WaEv1nnnnnn", GetString(131));
        Assert.Equal("WaEvEvent", GetString(128));
        Assert.Equal("x", GetString(130));
    }

    /// <summary>
    /// 100 bytes give 136 Base64 characters, so one line of 72 and one of 64, each ending in CRLF;
    /// 0 bytes give an empty string.
    /// </summary>
    static string Base64Lines(byte[] data)
    {
        string all = Convert.ToBase64String(data);
        var text = new StringBuilder();
        for (int i = 0; i < all.Length; i += 72)
            text.Append(all.Substring(i, Math.Min(72, all.Length - i))).Append("\r\n");
        return text.ToString();
    }

    /// <summary>
    /// Pins null-terminated ASCII copies of path and mode only for the fopen call.
    /// </summary>
    static _iobuf* Open(string path, string mode)
    {
        fixed (byte* p = Encoding.ASCII.GetBytes(path + "\0"), m = Encoding.ASCII.GetBytes(mode + "\0"))
            return Module.fopen((sbyte*)p, (sbyte*)m);
    }

    [Theory]
    [InlineData(100)]
    [InlineData(2)]
    [InlineData(1)]
    [InlineData(0)]
    public void AttachmentIsBase64InLinesOf72(int length)
    {
        // Each byte is i*37 wrapped to a byte, so i = 7 gives 259, stored as 3.
        byte[] data = Enumerable.Range(0, length).Select(i => (byte)(i * 37)).ToArray();
        string input = Path.GetTempFileName(), output = Path.GetTempFileName();
        File.WriteAllBytes(input, data);
        _iobuf* ifp = Open(input, "rb"), ofp = Open(output, "wb");
        fixed (byte* server = Encoding.ASCII.GetBytes("localhost\0"))
            new CSendEmail((sbyte*)server).mutilsBase64Encode(ifp, ofp);
        // Closing both streams flushes the output before it is read back.
        Module.fclose(ifp);
        Module.fclose(ofp);
        string text = File.ReadAllText(output);
        Assert.Equal(Base64Lines(data), text);
        Assert.Equal(data, Convert.FromBase64String(text));
    }

    /// <summary>
    /// Reaches demo's private timer by reflection and sets its interval to 1 ms; the handler is
    /// added first so the tick is not missed.
    /// </summary>
    static void FireDemoTimer(demo check)
    {
        var timer = (System.Timers.Timer)typeof(demo)
            .GetField("mode_timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(check);
        var done = new ManualResetEventSlim();
        timer.Elapsed += (s, e) => done.Set();
        timer.Interval = 1;
        Assert.True(done.Wait(5000));
    }

    [Fact]
    public void DemoCheckClearsARegistrationThatIsNotValid()
    {
        // With REG_FLAG set and Demo_ValidRegistration returning 0, a tick should clear REG_FLAG
        // and EXPIRED.
        Module.REG_FLAG = 1;
        Module.EXPIRED = 1;
        FireDemoTimer(new demo());
        Assert.Equal(0, Module.REG_FLAG);
        Assert.Equal(0, Module.EXPIRED);

        // With REG_FLAG already 0, a tick should leave EXPIRED set.
        Module.EXPIRED = 1;
        FireDemoTimer(new demo());
        Assert.Equal(0, Module.REG_FLAG);
        Assert.Equal(1, Module.EXPIRED);
    }

    [Fact]
    public void EventListIsCountedAndReset()
    {
        Event_Table* nodes = stackalloc Event_Table[3];
        nodes[0].next = &nodes[1];
        nodes[1].next = &nodes[2];
        nodes[2].next = null;
        Module.etheader = nodes;
        Assert.Equal(3, Module.parse_table());
        Module.reset_allevent(1);
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, new[] { nodes[0].status, nodes[1].status, nodes[2].status,
            Module.Runscript_status, Module.Sendemail_status, Module.Openfile_status });

        // An empty list counts 0, and reset_allevent(0) reaches no node, so the nodes keep 1 while
        // the feature statuses drop to 0.
        Module.etheader = null;
        Assert.Equal(0, Module.parse_table());
        Module.reset_allevent(0);
        Assert.Equal(new[] { 1, 1, 1, 0, 0, 0 }, new[] { nodes[0].status, nodes[1].status, nodes[2].status,
            Module.Runscript_status, Module.Sendemail_status, Module.Openfile_status });
    }

    [Theory]
    [InlineData("  ab  ", "ab")]
    [InlineData("ab", "ab")]
    [InlineData("   ", "")]
    public void TrimSkipsLeadingAndZerosTrailingSpaces(string input, string expected)
    {
        byte[] buffer = Encoding.ASCII.GetBytes(input + "\0");
        // The count of leading spaces, 2 for "  ab  ".
        int start = input.Length - input.TrimStart().Length;
        fixed (byte* p = buffer)
        {
            sbyte* s = Module.trim((sbyte*)p);
            Assert.Equal(start, (int)(s - (sbyte*)p));
            Assert.Equal(expected, new string(s));
        }
        // The old trailing spaces and the terminator must all be 0; for "   " only the terminator
        // is checked.
        Assert.All(buffer.Skip(start + expected.Length), b => Assert.Equal(0, b));
    }
}
