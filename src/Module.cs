/*
 * Declares the native entry points the rest of the class relies on: C runtime string, file and
 * time routines, Winsock socket calls, Windows process, module, shell and resource calls, and the
 * fmx text, data, number and date-time wrappers. Around them sit small helpers: Destroy functions
 * that pass the pointer kept in a holder struct to a matching Delete routine, a trim that cuts
 * whitespace from a C string in place, two walks over the shared event list headed by etheader,
 * and a string resource loader. EnforceRegistrationCode compares a user count with the counts from
 * sending_client and waiting_server. On one path it calls close_socket_broadcasting_listen, which
 * closes the shared socket sersockfd and calls WSACleanup once while needWSACleanup is set. The
 * list walks and the socket close work on shared static fields, not on arguments.
 */
namespace WaEvEvent;
internal partial class Module {
    /// <summary>
    /// Returns zero when the two NUL-terminated strings match, a negative value when the first
    /// sorts lower and a positive one otherwise; only the sign of the result is defined, not its
    /// size.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Finds the last occurrence of the character (converted to char) and returns a pointer into
    /// the same buffer, or null when it is absent; searching for 0 returns a pointer to the
    /// terminator.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* strrchr(sbyte* p0, int p1);
    /// <summary>
    /// Returns a pseudo-random value from 0 to RAND_MAX; the same seed always gives the same
    /// sequence.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int rand();
    /// <summary>
    /// Writes one character, taken from the low byte of the int, to the stream and returns it, or
    /// EOF (-1) on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int putc(int p0, _iobuf* p1);
    /// <summary>
    /// Pushes the stream's buffered output to the file; returns 0 on success and EOF on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int fflush(_iobuf* p0);
    /// <summary>
    /// Returns the next byte as a non-negative int, or EOF (-1) at end of file or on error, so the
    /// result has to be held in an int and checked before it is narrowed to a byte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int getc(_iobuf* p0);
    /// <summary>
    /// Reads at most p1 - 1 bytes into p0, stopping after a newline, which it keeps, and
    /// NUL-terminates what it read; it returns null when nothing was read before end of file or
    /// when an error occurs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);
    /// <summary>
    /// Deletes the named file; returns 0 on success and -1 on failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int unlink(sbyte* p0);
    /// <summary>
    /// Flushes and closes the stream; afterwards the _iobuf pointer must not be used, and the
    /// result is 0 on success or EOF on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int fclose(_iobuf* p0);
    /// <summary>
    /// Rewrites the trailing XXXXXX of the template in place to form a unique name and returns the
    /// same buffer, so the template must be writable and must end in those six characters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* mktemp(sbyte* p0);
    /// <summary>
    /// Opens the path with a C mode string such as "r" or "wb" and returns null when the file
    /// cannot be opened; a non-null stream is later released with fclose.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Splits a string on any of the delimiter bytes by writing NUL over them in place. The first
    /// call passes the string and later calls pass null to continue. The position is kept in hidden
    /// state shared by all callers, so two tokenizing loops must not interleave.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* strtok(sbyte* p0, sbyte* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* @new(uint p0);
    /// <summary>
    /// Counts the bytes before the first NUL; the result is unsigned, so subtracting 1 from a zero
    /// length on its own would wrap to a large value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint strlen(sbyte* p0);
    /// <summary>
    /// Copies p1, with its NUL, onto the end of p0 and returns p0; p0 must have room for both
    /// strings, and the two must not overlap.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* strcat(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Writes the value in radix p2 (2 to 36) as a NUL-terminated string into p1 and returns p1; in
    /// radix 10 a negative value gets a minus sign. Example: 255 in radix 16 gives "ff".
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* itoa(int p0, sbyte* p1, int p2);
    /// <summary>
    /// Breaks the time count at p0 into local calendar fields; the result points at a static
    /// buffer, which gmtime may share and which the next call overwrites, and it is null for a time
    /// that cannot be converted.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe tm* localtime(int* p0);
    /// <summary>
    /// Returns seconds since the Unix epoch and, when p0 is not null, also stores the value there;
    /// the declared result is a 32-bit int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int time(int* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe exception* ConstructException(exception* p0, sbyte** p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void delete(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DestructException(exception* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe exception* ConstructException(exception* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe exception* ConstructException(exception* p0, exception* p1);
    /// <summary>
    /// Each FM_ entry in this class ends with an fmx._fmxcpt pointer. Apart from the constructors
    /// and FM_ExprEnv_UnRegisterExternalFunction, each takes the object it works on as an untyped
    /// first pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint FM_Text_GetSize(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_Assign(void* p0, sbyte* p1, int p2, fmx._fmxcpt* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_GetBytes(void* p0, sbyte* p1, uint p2, uint p3, uint p4, int p5, fmx._fmxcpt* p6);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_GetUnicode(void* p0, ushort* p1, uint p2, uint p3, fmx._fmxcpt* p4);
    /// <summary>
    /// The bool result is marshalled as a single byte (U1), matching a one-byte native bool rather
    /// than a four-byte Windows BOOL.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool FM_Text_operatorEQ(void* p0, fmx.Text* p1, fmx._fmxcpt* p2);
    [System.Runtime.InteropServices.DllImport("FMWrapper")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_Delete(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.InteropServices.DllImport("FMWrapper")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_DataVect_Delete(void* p0, fmx._fmxcpt* p1);
    /// <summary>
    /// Returns a pointer to the first place where the whole string p1 appears inside p0, or null
    /// when it does not appear.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* strstr(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Like localtime but fills UTC fields; its result may share localtime's static buffer, so copy
    /// one result before calling the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe tm* gmtime(int* p0);
    /// <summary>
    /// Converts local calendar fields back to a time count and normalizes out-of-range fields in
    /// place; a day of 32 in January becomes February 1. A result of -1 means the time cannot be
    /// represented.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int mktime(tm* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void DeleteArray(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.Text* FM_Text_Constructor1(fmx._fmxcpt* p0);
    /// <summary>
    /// Asks the shell to run verb p1 (null for the default) on file p2 with parameters p3, working
    /// folder p4 and show-window flag p5; a returned value above 32 means success, and smaller
    /// values are error codes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HINSTANCE__* ShellExecuteA(HWND__* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, int p5);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* NewArray(uint p0);
    /// <summary>
    /// Skips leading whitespace, then parses an optional sign and decimal digits, stopping at the
    /// first other character: "42abc" gives 42, and text with no digits gives 0, so 0 cannot tell a
    /// failed parse from a real zero.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int atoi(sbyte* p0);
    /// <summary>
    /// Returns uninitialized memory of p0 bytes, or null when the request cannot be met.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* malloc(uint p0);
    [System.Runtime.InteropServices.DllImport("FMWrapper")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_QuadChar_Delete(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe short FM_ExprEnv_UnRegisterExternalFunction(fmx.QuadChar* p0, short p1, fmx._fmxcpt* p2);
    /// <summary>
    /// Accepts EOF or a value that fits in unsigned char, and a negative char value other than EOF
    /// is undefined, which is why trim casts each sbyte to byte first. In the C locale, nonzero
    /// means space, tab, newline, vertical tab, form feed or carriage return.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int isspace(int p0);
    /// <summary>
    /// Returns a pointer to the first byte of p0 that appears anywhere in p1, or null if there is
    /// none; p1 is a set of characters, not a substring.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* strpbrk(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Like strrchr, but returns the first occurrence instead of the last.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* strchr(sbyte* p0, int p1);
    /// <summary>
    /// Releases a kernel handle such as one returned by OpenProcess or CreateSemaphoreA; a nonzero
    /// result means success.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int CloseHandle(void* p0);
    /// <summary>
    /// Copies the full path of module p1 in process p0 into a p3-byte buffer and returns the number
    /// of characters copied, or 0 on failure; a longer path is truncated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint GetModuleFileNameExA(void* p0, HINSTANCE__* p1, sbyte* p2, uint p3);
    /// <summary>
    /// Same buffer rules as GetModuleFileNameExA, but yields only the file-name part of the
    /// module's path.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint GetModuleBaseNameA(void* p0, HINSTANCE__* p1, sbyte* p2, uint p3);
    /// <summary>
    /// Fills p1 with up to p2 bytes of module handles and stores in p3 the bytes the full list
    /// needs; p3 divided by the pointer size gives the module count, and p3 greater than p2 means
    /// the array was too small.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int EnumProcessModules(void* p0, HINSTANCE__** p1, uint p2, uint* p3);
    /// <summary>
    /// Returns a handle to process p2 with the access rights in p0, or null on failure; p1 says
    /// whether child processes inherit it, and the handle is closed with CloseHandle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* OpenProcess(uint p0, int p1, uint p2);
    /// <summary>
    /// Returns the id of the calling process, which can serve as the p2 argument of OpenProcess.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint GetCurrentProcessId();
    /// <summary>
    /// Reads up to p2 items of p1 bytes each into p0 and returns the number of whole items read,
    /// which falls below p2 at end of file or on error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint fread(void* p0, uint p1, uint p2, _iobuf* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.QuadChar* FM_QuadChar_Constructor2(sbyte p0, sbyte p1, sbyte p2, sbyte p3, fmx._fmxcpt* p4);
    /// <summary>
    /// Formats an IPv4 address as dotted-decimal text in a buffer owned by Winsock that the next
    /// call on the same thread overwrites.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* inet_ntoa(in_addr p0);
    /// <summary>
    /// Looks up a host name and returns a hostent owned by Winsock, valid only until the next such
    /// call on the thread; null signals failure, with the reason available from WSAGetLastError.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe hostent* gethostbyname(sbyte* p0);
    /// <summary>
    /// Writes this machine's host name into a p1-byte buffer; returns 0 on success and SOCKET_ERROR
    /// (-1) otherwise.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int gethostname(sbyte* p0, int p1);
    /// <summary>
    /// Shows a modal box with text p1, caption p2 and the style flags in p3, blocks until the user
    /// closes it, and returns the id of the button pressed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);
    /// <summary>
    /// Creates or opens the semaphore named p3 with initial count p1 and maximum count p2; if the
    /// name already exists, the existing object is returned, and GetLastError tells the two cases
    /// apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* CreateSemaphoreA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_FixPt_AssignInt(void* p0, int p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int FM_FixPt_AsLong(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.InteropServices.DllImport("FMWrapper")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_FixPt_Delete(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_AssignUnicode(void* p0, ushort* p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_AssignWithLength(void* p0, sbyte* p1, uint p2, int p3, fmx._fmxcpt* p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_SetText(void* p0, fmx.Text* p1, uint p2, uint p3, fmx._fmxcpt* p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_AppendText(void* p0, fmx.Text* p1, uint p2, uint p3, fmx._fmxcpt* p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Text_DeleteText(void* p0, uint p1, uint p2, fmx._fmxcpt* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint FM_Text_Find(void* p0, fmx.Text* p1, uint p2, fmx._fmxcpt* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.Locale* FM_Data_GetLocale(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe short FM_Data_SetAsText(void* p0, fmx.Text* p1, fmx.Locale* p2, int p3, fmx._fmxcpt* p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Data_SetAsNumber(void* p0, fmx.FixPt* p1, int p2, fmx._fmxcpt* p3);
    [System.Runtime.InteropServices.DllImport("FMWrapper")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_Data_Delete(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint FM_DataVect_Size(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_DataVect_PushBack(void* p0, fmx.Data* p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.Data* FM_DataVect_At(void* p0, uint p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.Text* FM_DataVect_AtAsText(void* p0, uint p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.FixPt* FM_DataVect_AtAsNumber(void* p0, uint p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.DateTime* FM_DataVect_AtAsTimeStamp(void* p0, uint p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_DateTime_Now(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_DateTime_SetDate(void* p0, fmx.DateTime* p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_DateTime_SetTime(void* p0, fmx.DateTime* p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe short FM_DateTime_GetYear(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe short FM_DateTime_GetMonth(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe short FM_DateTime_GetDay(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int FM_DateTime_GetHour(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe short FM_DateTime_GetMinute(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe short FM_DateTime_GetSec(void* p0, fmx._fmxcpt* p1);
    [System.Runtime.InteropServices.DllImport("FMWrapper")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void FM_DateTime_Delete(void* p0, fmx._fmxcpt* p1);
    /// <summary>
    /// Copies string resource p1 of module p0 into p2, at most p3 UTF-16 units including the
    /// terminator, and returns the units copied without the terminator, or 0 when the resource is
    /// absent; a longer string is truncated.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int LoadStringW(HINSTANCE__* p0, uint p1, ushort* p2, int p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.FixPt* FM_FixPt_Constructor1(int p0, int p1, fmx._fmxcpt* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.Data* FM_Data_Constructor1(fmx._fmxcpt* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.DataVect* FM_DataVect_Constructor1(fmx._fmxcpt* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe fmx.DateTime* FM_DateTime_Constructor1(fmx._fmxcpt* p0);
    /// <summary>
    /// Balances one successful WSAStartup; when the count of startups reaches zero, the process's
    /// remaining sockets are closed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int WSACleanup();
    /// <summary>
    /// Releases the socket; afterwards the number must not be used, because Winsock may hand it out
    /// again.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int closesocket(uint p0);
    /// <summary>
    /// Returns the error code of the last failed Winsock call on this thread, so it must be read
    /// right after the failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int WSAGetLastError();
    /// <summary>
    /// Receives one datagram of up to p2 bytes into p1 and stores the sender in p4. p5 is in and
    /// out: the size of the p4 buffer on entry, the size written on return. The result is a byte
    /// count or -1, and a larger datagram is cut and fails with WSAEMSGSIZE.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int recvfrom(uint p0, sbyte* p1, int p2, int p3, sockaddr* p4, int* p5);
    /// <summary>
    /// Sends p2 bytes from p1 to address p4 of length p5 and returns the number of bytes sent, or
    /// -1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int sendto(uint p0, sbyte* p1, int p2, int p3, sockaddr* p4, int p5);
    /// <summary>
    /// Attaches the socket to the local address in p1; returns 0, or -1 when, for example, the port
    /// is already in use.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int bind(uint p0, sockaddr* p1, int p2);
    /// <summary>
    /// Sets option p2 at level p1 from a p4-byte value at p3; the value goes in as raw bytes, so an
    /// int option needs a pointer to the int and a length of 4.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int setsockopt(uint p0, int p1, int p2, sbyte* p3, int p4);
    /// <summary>
    /// Creates a socket for address family p0, type p1 and protocol p2, returning INVALID_SOCKET
    /// (all bits set) on failure; it needs WSAStartup to have succeeded first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint socket(int p0, int p1, int p2);
    /// <summary>
    /// Puts a 16-bit value into network (big-endian) byte order; on little-endian Windows, port 80
    /// (0x0050) becomes 0x5000.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern ushort htons(ushort p0);
    /// <summary>
    /// The 32-bit counterpart of htons, used on an IPv4 address or a value such as INADDR_ANY
    /// before it goes into a sockaddr.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint htonl(uint p0);
    /// <summary>
    /// Must succeed before any other Winsock call here; p0 is the requested version, with the major
    /// number in the low byte, and each success needs a matching WSACleanup.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ws2_32")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int WSAStartup(ushort p0, WSAData* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int BeginThread(void* p0, uint p1, void* p2);
    /// <summary>
    /// Each Destroy helper reads the holder's first, pointer-wide field as the owned value and passes it
    /// on to be released. The holder itself is not cleared, so destroying it twice passes the same
    /// value twice.
    /// </summary>
    public static unsafe void DestroyTextAutoPtr(fmx.TextAutoPtr* holder) {
        // Casting the holder to nint* takes its first member as the owned pointer; a holder laid
        // out with another field first would pass the wrong value on.
        DeleteText(*(nint*)holder);
    }
    /// <summary>
    /// Data-vector form of the same helper, passing the first field to DeleteDataVect.
    /// </summary>
    public static unsafe void DestroyDataVectAutoPtr(fmx.DataVectAutoPtr* holder) {
        DeleteDataVect(*(nint*)holder);
    }
    /// <summary>
    /// Same pointer-wide read as DestroyTextAutoPtr, for the std holder of the same text type.
    /// </summary>
    public static unsafe void DestroyStdTextPtr(std.TextPtr* holder) {
        DeleteText(*(nint*)holder);
    }
    /// <summary>
    /// std-holder form for data vectors, with the same first-field read and the same lack of
    /// clearing.
    /// </summary>
    public static unsafe void DestroyStdDataVectPtr(std.DataVectPtr* holder) {
        DeleteDataVect(*(nint*)holder);
    }
    /// <summary>
    /// Same pointer-wide read pattern, for a quad-char holder.
    /// </summary>
    public static unsafe void DestroyQuadCharAutoPtr(fmx.QuadCharAutoPtr* holder) {
        DeleteQuadChar(*(nint*)holder);
    }
    /// <summary>
    /// Returns 0 or 2 for a user count. A count outside 1 to 9999, zero and negatives included,
    /// returns 0 at once with no calls made. Otherwise the count from sending_client decides: above
    /// users gives 2, below users gives 0, and equal to users gives 2 after the listening socket is
    /// closed. A -1 from waiting_server first lowers that count by one.
    /// </summary>
    public static int EnforceRegistrationCode(int users) {
        if (users < 10000 && users > 0) {
            // b holds the count sending_client returns for this user limit; the comparisons below
            // test b, not the result of waiting_server.
            int b = sending_client(users);
            if (b <= users) {
                // waiting_server is called only when b is within the limit, and a -1 from it takes
                // one off b, so an equal count becomes a lower one. Example: users 5 and b 5; a -1
                // gives b 4 and a result of 0, while any other result leaves b at 5 and gives 2.
                if (waiting_server() == -1) {
                    b = b - 1;
                }
                if (b < users) {
                    return 0;
                }
                // Only this path closes sersockfd and may run WSACleanup; the path where b exceeds
                // users returns 2 and leaves the socket open.
                close_socket_broadcasting_listen();
                return 2;
            } else {
                // Example: users 3 with sending_client returning 4 ends here, and waiting_server
                // is never called.
                return 2;
            }
        } else {
            // Example: users 0 or 10000 return 0 without any network call.
            return 0;
        }
    }
    /// <summary>
    /// Trims whitespace from both ends of a writable NUL-terminated string. It skips leading
    /// whitespace by moving the returned pointer, not by shifting bytes. It overwrites trailing
    /// whitespace with NULs in the caller's buffer, so the result points inside the original buffer
    /// and the caller must keep the original pointer for freeing. Example: two spaces, "ab", a
    /// space and a newline return a pointer to "ab" after two NULs are written.
    /// </summary>
    public static unsafe sbyte* trim(sbyte* s) {
        // The byte cast keeps bytes above 127 from reaching isspace as negative values; the NUL
        // terminator is not a space, so the skip stops at the end of an all-space string.
        if (isspace((byte)(*s)) != 0) {
            do {
                s++;
            } while (isspace((byte)(*s)) != 0);
        }
        sbyte* end;
        // The addition and subtraction run left to right on the pointer, so a zero length gives s
        // - 1 rather than an unsigned wrap; for an empty or all-space input, end lies before s,
        // the loop is skipped, and an empty string comes back.
        end = s + strlen(s) - 1;
        if (end >= s) {
            // Each trailing space is replaced by NUL before end moves left, so the string seen
            // through s shortens step by step.
            while (isspace((byte)(*end)) != 0) {
                *end = 0;
                end--;
                // Stops end from moving below s, the first byte that is kept.
                if (end < s) {
                    break;
                }
            }
        }
        return s;
    }
    public static unsafe void DestroyStdQuadCharPtr(std.QuadCharPtr* holder) {
        DeleteQuadChar(*(nint*)holder);
    }
    /// <summary>
    /// Counts the nodes in the event list by following the next link of each node. It returns 0
    /// when etheader is null, and it never changes the list.
    /// </summary>
    public static unsafe int parse_table() {
        Event_Table* node;
        // Example: three linked nodes, the last with a null next, raise count to 1, 2 and 3, and
        // the method returns 3.
        int count = 0;
        if (etheader != null) {
            node = etheader;
            if (node != null) {
                do {
                    count = count + 1;
                    // The walk ends only at a null next link, so the list must be null-terminated;
                    // a link that loops back would keep the count rising.
                    node = node->next;
                } while (node != null);
            }
            return count;
        }
        return 0;
    }
    /// <summary>
    /// Sets the three global feature statuses and the status of every list node to the same value.
    /// With an empty list, only the three globals change.
    /// </summary>
    public static unsafe void reset_allevent(int status) {
        // The status is not checked: any int, negatives included, is stored unchanged in all four
        // kinds of place.
        Runscript_status = status;
        Sendemail_status = status;
        Openfile_status = status;
        if (etheader != null) {
            Event_Table* node = etheader;
            if (node != null) {
                do {
                    // Nodes are updated in list order from etheader, under the same
                    // null-terminated-list rule as parse_table.
                    node->status = status;
                    node = node->next;
                } while (node != null);
            }
        }
    }
    /// <summary>
    /// Date-time form of the Destroy helpers, passing the holder's first pointer-wide field to
    /// DeleteDateTime without clearing it.
    /// </summary>
    public static unsafe void DestroyDateTimeAutoPtr(fmx.DateTimeAutoPtr* holder) {
        DeleteDateTime(*(nint*)holder);
    }
    /// <summary>
    /// Fixed-point form, passing the first field to DeleteFixPt.
    /// </summary>
    public static unsafe void DestroyFixPtAutoPtr(fmx.FixPtAutoPtr* holder) {
        DeleteFixPt(*(nint*)holder);
    }
    /// <summary>
    /// Data form, passing the first field to DeleteData.
    /// </summary>
    public static unsafe void DestroyDataAutoPtr(fmx.DataAutoPtr* holder) {
        DeleteData(*(nint*)holder);
    }
    /// <summary>
    /// Fills the UTF-16 buffer with a string resource from the module whose handle is
    /// gFMX_ExternCallPtr-&gt;instanceID, so that pointer must be set before the call. At most
    /// resultsize units are written, as LoadStringW allows. Request 131 loads resource id 1, and
    /// every other request loads the resource with its own number, so 5 loads 5.
    /// </summary>
    public static unsafe void Do_GetString(uint whichString, uint winLangID, int resultsize, ushort* @string) {
        if (whichString == 131u) {
            LoadStringW(gFMX_ExternCallPtr->instanceID, 1u, @string, resultsize);
        } else {
            LoadStringW(gFMX_ExternCallPtr->instanceID, whichString, @string, resultsize);
        }
    }
    /// <summary>
    /// std-holder form for fixed-point values, paired with DestroyFixPtAutoPtr.
    /// </summary>
    public static unsafe void DestroyStdFixPtPtr(std.FixPtPtr* holder) {
        DeleteFixPt(*(nint*)holder);
    }
    /// <summary>
    /// std-holder form for data values, paired with DestroyDataAutoPtr.
    /// </summary>
    public static unsafe void DestroyStdDataPtr(std.DataPtr* holder) {
        DeleteData(*(nint*)holder);
    }
    /// <summary>
    /// std-holder form for date-time values, paired with DestroyDateTimeAutoPtr.
    /// </summary>
    public static unsafe void DestroyStdDateTimePtr(std.DateTimePtr* holder) {
        DeleteDateTime(*(nint*)holder);
    }
    /// <summary>
    /// Closes sersockfd on each call but leaves the field holding the old number. The flag is
    /// cleared before WSACleanup runs, so cleanup happens at most once each time needWSACleanup is
    /// set, and a second call only repeats closesocket.
    /// </summary>
    public static void close_socket_broadcasting_listen() {
        closesocket(sersockfd);
        if (needWSACleanup) {
            needWSACleanup = false;
            WSACleanup();
        }
    }
    public static void Do_PluginPrefs() {
    }
}
