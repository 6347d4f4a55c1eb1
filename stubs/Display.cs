// Stand-in for the display unit: a device that is not here. It plays the display's side of the
// upload protocol on its standard input and output, which stubs/display.sh connects through
// socat to the virtual serial line /dev/ttyACM9.
//   mono Display.exe [--error N] [--record FILE] [CODE...]
// CODE: variant code bytes in hex (e.g. 35, or 32 31 41); with none the line stays silent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

static class Display
{
    static Stream input = Console.OpenStandardInput();
    static Stream output = Console.OpenStandardOutput();
    static FileStream record;

    static void Send(byte b)
    {
        output.WriteByte(b);
        output.Flush();
    }

    // Reads exactly count bytes into a new array; null when the line closes first.
    static byte[] Read(int count)
    {
        byte[] data = new byte[count];
        for (int got = 0, n; got < count; got += n)
        {
            n = input.Read(data, got, count - got);
            if (n <= 0) return null;
        }
        if (record != null)
        {
            record.Write(data, 0, count);
            record.Flush();
        }
        return data;
    }

    static int Main(string[] args)
    {
        int errorBlock = 0;
        List<byte> codes = new List<byte>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--error") errorBlock = int.Parse(args[++i]);
            else if (args[i] == "--record") record = File.Create(args[++i]);
            else codes.Add(Convert.ToByte(args[i], 16));
        }
        string result = "line closed before the end header";
        int blocks = 0;
        if (codes.Count == 0)
        {
            // Switched off: stays silent until stopped.
            while (input.ReadByte() >= 0) { }
        }
        else
        {
            // Switched on: 0x3E every 100 ms until 0x3C comes back.
            bool answered = false;
            Thread hello = new Thread(() => { while (!answered) { Send(0x3E); Thread.Sleep(100); } });
            hello.Start();
            int b;
            while ((b = input.ReadByte()) >= 0 && b != 0x3C) { }
            answered = true;
            hello.Join();
            if (b == 0x3C)
            {
                foreach (byte code in codes) Send(code);
                Send(0x23);
                byte[] header;
                while ((header = Read(2)) != null)
                {
                    if (header[0] == 0xFF && header[1] == 0xFF)
                    {
                        result = "end header received";
                        break;
                    }
                    if (Read(257) == null) break;
                    blocks++;
                    if (blocks == errorBlock)
                    {
                        Send(0x45);
                        result = "error sent for block " + blocks;
                        break;
                    }
                    Send(0x23);
                }
            }
        }
        if (record != null) record.Close();
        Console.Error.WriteLine("display: {0} blocks, {1}", blocks, result);
        return 0;
    }
}
