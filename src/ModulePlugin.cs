using System.Runtime.InteropServices;
using System.Threading;

namespace WaEvEvent;

// Module's entry point, its globals, the seat count's sockets and the release of FileMaker objects.
internal unsafe partial class Module {
    // FileMaker's calls to the plug-in, and the interface version that Init answers.
    public const byte kFMXT_Init = 0;
    public const byte kFMXT_DoAppPreferences = 5;
    public const byte kFMXT_GetString = 7;
    public const int kCurrentExtnVersion = 52;

    /// <summary>
    /// The call block that FileMaker hands to FMExternCallProc, at the offsets of the 32-bit build.
    /// instanceID, the plug-in's module handle, is pointer-wide; result follows it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct FMX_ExternCallStruct {
        [FieldOffset(9)] public byte whichCall;
        [FieldOffset(11)] public byte parm1;
        [FieldOffset(12)] public uint parm2;
        [FieldOffset(16)] public int parm3;
        [FieldOffset(20)] public HINSTANCE__* instanceID;
        [FieldOffset(28)] public nint result;
    }

    public static FMX_ExternCallStruct* gFMX_ExternCallPtr;
    // The demo-period check, kept for as long as the plug-in is loaded.
    public static demo gDemo;

    /// <summary>
    /// The plug-in's entry point: FileMaker calls it for every message. Messages without a handler
    /// here are ignored.
    /// </summary>
    public static void FMExternCallProc(FMX_ExternCallStruct* pb) {
        gFMX_ExternCallPtr = pb;
        switch (pb->whichCall) {
            case kFMXT_Init:
                // parm1 is the FMX_Application value; 3 is FileMaker Server.
                Application_flag = pb->parm1;
                gDemo = new demo();
                pb->result = kCurrentExtnVersion;
                break;
            case kFMXT_DoAppPreferences:
                Do_PluginPrefs();
                break;
            case kFMXT_GetString:
                Do_GetString(pb->parm1, pb->parm2, pb->parm3, (ushort*)pb->result);
                break;
        }
    }

    // Registration state, read and set by the demo-period check.
    public static int REG_FLAG;
    public static int Application_flag;
    public static int EXPIRED;

    /// <summary>
    /// Returns the type (1 or 2) of the registration that the plug-in holds when it is valid, else 0.
    /// This project holds no registration code and no rule to check one, so it finds none valid
    /// and returns 0.
    /// </summary>
    public static int Demo_ValidRegistration() {
        return 0;
    }

    // The event list and the three feature statuses.
    public static Event_Table* etheader;
    public static int Runscript_status;
    public static int Sendemail_status;
    public static int Openfile_status;

    // Each deletes the FileMaker object that a holder owns. A holder that owns nothing (0) deletes
    // nothing, as delete does in C++.
    static void DeleteText(nint p) {
        fmx._fmxcpt x;
        if (p != 0) FM_Text_Delete((void*)p, &x);
    }
    static void DeleteDataVect(nint p) {
        fmx._fmxcpt x;
        if (p != 0) FM_DataVect_Delete((void*)p, &x);
    }
    static void DeleteQuadChar(nint p) {
        fmx._fmxcpt x;
        if (p != 0) FM_QuadChar_Delete((void*)p, &x);
    }
    static void DeleteDateTime(nint p) {
        fmx._fmxcpt x;
        if (p != 0) FM_DateTime_Delete((void*)p, &x);
    }
    static void DeleteFixPt(nint p) {
        fmx._fmxcpt x;
        if (p != 0) FM_FixPt_Delete((void*)p, &x);
    }
    static void DeleteData(nint p) {
        fmx._fmxcpt x;
        if (p != 0) FM_Data_Delete((void*)p, &x);
    }

    // Every running copy of the plug-in answers a query broadcast to this UDP port.
    public const ushort BROADCASTING_PORT = 40130;
    // Where the query is sent, in host order. Only the code's own callers change it.
    public static uint INADDR_BROADCAST = 0xffffffff;
    public static uint sersockfd = INVALID_SOCKET;
    public static bool needWSACleanup;
    const uint INVALID_SOCKET = 0xffffffff;
    const int AF_INET = 2, SOCK_DGRAM = 2, IPPROTO_UDP = 17;
    const int SOL_SOCKET = 0xffff, SO_BROADCAST = 0x0020, SO_RCVTIMEO = 0x1006;
    // The query and its answer: the plug-in's ID, "WaEv".
    const int QUERY = 0x76456157;

    /// <summary>
    /// Broadcasts one query and counts the copies that answer within a second, stopping once more
    /// than users have answered.
    /// </summary>
    public static int sending_client(int users) {
        WSAData wsaData;
        if (!needWSACleanup && WSAStartup(0x0202, &wsaData) == 0) {
            needWSACleanup = true;
        }
        uint s = socket(AF_INET, SOCK_DGRAM, IPPROTO_UDP);
        int on = 1;
        int timeout = 1000;
        setsockopt(s, SOL_SOCKET, SO_BROADCAST, (sbyte*)&on, sizeof(int));
        setsockopt(s, SOL_SOCKET, SO_RCVTIMEO, (sbyte*)&timeout, sizeof(int));
        sockaddr to = new sockaddr();
        to.sin_family = AF_INET;
        to.sin_port = htons(BROADCASTING_PORT);
        to.sin_addr = htonl(INADDR_BROADCAST);
        int query = QUERY;
        sendto(s, (sbyte*)&query, sizeof(int), 0, &to, sizeof(sockaddr));
        int c = 0;
        sbyte* answer = stackalloc sbyte[16];
        sockaddr from;
        int fromlen = sizeof(sockaddr);
        // The receive timeout ends the count.
        while (c <= users && recvfrom(s, answer, 16, 0, &from, &fromlen) >= 0) {
            c = c + 1;
            fromlen = sizeof(sockaddr);
        }
        closesocket(s);
        return c;
    }

    /// <summary>
    /// Binds sersockfd to the port, without SO_REUSEADDR, and answers every query on a background
    /// thread until the socket is closed. Returns -1 when another copy on this machine holds the
    /// port, and leaves sersockfd for close_socket_broadcasting_listen to close.
    /// </summary>
    public static int waiting_server() {
        sockaddr local = new sockaddr();
        local.sin_family = AF_INET;
        local.sin_port = htons(BROADCASTING_PORT);
        local.sin_addr = htonl(0);
        sersockfd = socket(AF_INET, SOCK_DGRAM, IPPROTO_UDP);
        if (bind(sersockfd, &local, sizeof(sockaddr)) != 0) {
            return -1;
        }
        uint s = sersockfd;
        Thread listener = new Thread(() => answer_queries(s));
        listener.IsBackground = true;
        listener.Start();
        return 0;
    }

    // Sends each datagram back to its sender; closing the socket ends the loop.
    static void answer_queries(uint s) {
        sbyte* buf = stackalloc sbyte[16];
        sockaddr from;
        int fromlen = sizeof(sockaddr);
        int n;
        while ((n = recvfrom(s, buf, 16, 0, &from, &fromlen)) > 0) {
            sendto(s, buf, n, 0, &from, fromlen);
            fromlen = sizeof(sockaddr);
        }
    }
}
