// Test host: loads the built program, sets each of Firmware's images from the file named after
// its field in IMAGEDIR, then starts the program through its entry point.
//   mono Host.exe PROGRAM.exe IMAGEDIR
using System;
using System.IO;
using System.Reflection;

static class Host
{
    [STAThread]
    static void Main(string[] args)
    {
        Assembly program = Assembly.LoadFrom(args[0]);
        Type firmware = program.GetType("ButterflyDisplayUpdate.Firmware");
        foreach (FieldInfo field in firmware.GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (field.FieldType == typeof(byte[]))
                field.SetValue(null, File.ReadAllBytes(Path.Combine(args[1], field.Name)));
        }
        program.EntryPoint.Invoke(null, null);
    }
}
