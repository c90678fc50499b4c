using System.Runtime.InteropServices;

// The native types that Module's signatures name. Each is opaque unless the plug-in reads or writes its fields.
public struct _iobuf { }
public struct tm { }
public struct exception { }
public struct _s__ThrowInfo { }
public struct HINSTANCE__ { }
public struct HWND__ { }
// An IPv4 address, passed by value.
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct in_addr { }
public struct hostent { }
// The sockaddr_in layout, which the seat count sends to and receives from.
public unsafe struct sockaddr
{
    public ushort sin_family;
    public ushort sin_port;
    public uint sin_addr;
    public fixed byte sin_zero[8];
}
// WSAStartup fills in a WSADATA, 408 bytes on 64-bit Windows.
[StructLayout(LayoutKind.Sequential, Size = 408)]
public struct WSAData { }
public struct _SECURITY_ATTRIBUTES { }
// A node of the event list, laid out as parse_table and reset_allevent read it.
[StructLayout(LayoutKind.Explicit)]
public unsafe struct Event_Table
{
    [FieldOffset(12)] public int status;
    [FieldOffset(20)] public Event_Table* next;
}

namespace fmx
{
    public struct _fmxcpt { }
    public struct Text { }
    public struct QuadChar { }
    public struct FixPt { }
    public struct Data { }
    public struct DataVect { }
    public struct DateTime { }
    public struct Locale { }
    public struct TextAutoPtr { }
    public struct DataVectAutoPtr { }
    public struct QuadCharAutoPtr { }
    public struct DateTimeAutoPtr { }
    public struct FixPtAutoPtr { }
    public struct DataAutoPtr { }
}

// The std holders of FileMaker objects that the DestroyStd*Ptr helpers take.
namespace std
{
    public struct TextPtr { }
    public struct DataVectPtr { }
    public struct QuadCharPtr { }
    public struct FixPtPtr { }
    public struct DataPtr { }
    public struct DateTimePtr { }
}
