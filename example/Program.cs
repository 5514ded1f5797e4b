using System;
using System.Runtime.InteropServices;

/// <summary>
/// Does the native host's part and no more: turns each argument into a null-terminated native string, calls the
/// named entry point of Module1 with them in its own order, and frees them.
/// </summary>
static class Program
{
    static unsafe int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Example.exe ExpideTuFactura|ALMELIA|Konesh <the entry point's arguments>");
            return 2;
        }
        IntPtr[] native = new IntPtr[args.Length - 1];
        sbyte*[] strings = new sbyte*[native.Length];
        try
        {
            for (int i = 0; i < native.Length; i++)
            {
                native[i] = Marshal.StringToHGlobalAnsi(args[i + 1]);
                strings[i] = (sbyte*)native[i];
            }
            switch (args[0])
            {
                case "ExpideTuFactura":
                    Module1.ExpideTuFactura(strings[0], strings[1]);
                    break;
                case "ALMELIA":
                    Module1.ALMELIA(strings[0], strings[1], strings[2], strings[3]);
                    break;
                case "Konesh":
                    Module1.Konesh(strings[0], strings[1], strings[2], strings[3], strings[4], strings[5]);
                    break;
                default:
                    Console.Error.WriteLine("unknown entry point " + args[0]);
                    return 2;
            }
        }
        finally
        {
            foreach (IntPtr p in native)
                Marshal.FreeHGlobal(p);
        }
        return 0;
    }
}
