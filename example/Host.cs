// Plays FileMaker's part for the plug-in, and no more: loads the built WaEvEvent.dll from the path it is
// given, finds its entry point by name and sends it the calls that FileMaker sends when it loads a plug-in
// and lists it in its preferences.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

unsafe static class Host
{
    const byte kFMXT_Init = 0, kFMXT_DoAppPreferences = 5, kFMXT_GetString = 7;
    const byte kFMXT_NameStr = 128, kFMXT_AppConfigStr = 129, kFMXT_OptionsStr = 131;

    static MethodInfo entry;
    // The call block, at the offsets of FMX_ExternCallStruct: whichCall 9, parm1 11, parm3 16,
    // instanceID 20 and result 28.
    static byte* pb;

    static void Main(string[] args)
    {
        string plugin = Path.GetFullPath(args[0]);
        entry = Assembly.LoadFrom(plugin).GetType("WaEvEvent.Module")
            .GetMethod("FMExternCallProc", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        pb = (byte*)Marshal.AllocHGlobal(64);
        for (int i = 0; i < 64; i++) pb[i] = 0;
        // On Windows instanceID is the plug-in's module handle; the user32 stand-in takes its .rc file's path.
        *(IntPtr*)(pb + 20) = Marshal.StringToHGlobalAnsi(Path.ChangeExtension(plugin, ".rc"));

        Call(kFMXT_Init, 1);  // as FileMaker Pro
        long version = (long)*(IntPtr*)(pb + 28);
        IntPtr buffer = Marshal.AllocHGlobal(256 * 2);
        foreach (byte which in new[] { kFMXT_NameStr, kFMXT_OptionsStr, kFMXT_AppConfigStr })
        {
            *(int*)(pb + 16) = 256;
            *(IntPtr*)(pb + 28) = buffer;
            Call(kFMXT_GetString, which);
            Console.WriteLine("string " + which + ": " + Marshal.PtrToStringUni(buffer));
        }
        Call(kFMXT_DoAppPreferences, 0);
        Console.WriteLine("Init returned " + version);
    }

    static void Call(byte whichCall, byte parm1)
    {
        pb[9] = whichCall;
        pb[11] = parm1;
        entry.Invoke(null, new object[] { (IntPtr)pb });
    }
}
