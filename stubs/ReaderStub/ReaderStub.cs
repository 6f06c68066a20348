// Stand-in for the active RFID reader: serves the reader's protocol on 127.0.0.1 for one client at a time,
// with the tags of a file in range and each tag's 4000-byte user area kept in memory.
// mono ReaderStub.exe PORT TAGFILE [ADDRESS]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class ReaderStub
{
    readonly TcpListener listener;
    readonly byte address;
    // A tag's 7 bytes as the reader reports it: ID (4), battery, status, temperature.
    readonly List<byte[]> tags = new List<byte[]>();
    readonly Dictionary<uint, byte[]> userAreas = new Dictionary<uint, byte[]>();
    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
    public byte Mode, Baud;

    public ReaderStub(int port, string tagFile, byte address = 1)
    {
        this.address = address;
        foreach (string line in File.ReadAllLines(tagFile).Where(l => l.Trim() != ""))
        {
            string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            uint id = uint.Parse(f[0], NumberStyles.HexNumber);
            tags.Add(new[] { (byte)(id >> 24), (byte)(id >> 16), (byte)(id >> 8), (byte)id,
                byte.Parse(f[1]), byte.Parse(f[2], NumberStyles.HexNumber), (byte)sbyte.Parse(f[3]) });
            userAreas[id] = new byte[4000];
        }
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop() => listener.Stop();

    void Serve()
    {
        try
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try { Talk(client); }
                    catch (IOException) { }
                }
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
    }

    void Talk(TcpClient client)
    {
        NetworkStream stream = client.GetStream();
        DateTime nextPush = DateTime.Now;
        while (client.Connected)
        {
            if (client.Available > 0)
            {
                byte[] head = ReadBytes(stream, 1);
                if (head[0] != 0xAA) continue;
                head = ReadBytes(stream, 3);
                byte[] rest = ReadBytes(stream, head[2] + 1);
                byte chk = 0;
                foreach (byte b in head.Concat(rest)) chk ^= b;
                if (chk != 0 || head[0] != address) continue;
                byte[] answer = Answer(head[1], rest.Take(head[2]).ToArray());
                Write(stream, head[1], answer);
            }
            else if (Mode == 1 && DateTime.Now >= nextPush)
            {
                Write(stream, 0x11, Answer(0x11, new byte[0]));
                nextPush = DateTime.Now.AddMilliseconds(500);
            }
            else if (client.Client.Poll(20000, SelectMode.SelectRead) && client.Available == 0) return;
        }
    }

    static byte[] ReadBytes(Stream stream, int count)
    {
        byte[] buffer = new byte[count];
        for (int at = 0; at < count;)
        {
            int n = stream.Read(buffer, at, count - at);
            if (n == 0) throw new IOException("closed");
            at += n;
        }
        return buffer;
    }

    void Write(Stream stream, byte cmd, byte[] data)
    {
        byte[] frame = new[] { (byte)0xAA, address, cmd, (byte)data.Length }.Concat(data).Concat(new byte[1]).ToArray();
        for (int i = 1; i < frame.Length - 1; i++) frame[frame.Length - 1] ^= frame[i];
        stream.Write(frame, 0, frame.Length);
    }

    // The answer's data: the status byte, then what the command returns.
    byte[] Answer(byte cmd, byte[] data)
    {
        switch (cmd)
        {
            case 0x01: Mode = 0; return new byte[] { 0 };
            case 0x02: return new byte[] { 0 }.Concat(Encoding.ASCII.GetBytes("ReaderStub 1.0")).ToArray();
            case 0x03: return Setting(data, 4, ref Baud);
            case 0x04: return Setting(data, 1, ref Mode);
            case 0x10: return tags.Count == 0 ? new byte[] { 1 } : new byte[] { 0 }.Concat(tags[0]).ToArray();
            case 0x11: return new byte[] { 0, (byte)tags.Count }.Concat(tags.SelectMany(t => t)).ToArray();
            case 0x20:
            case 0x21:
                if (data.Length < 7) return new byte[] { 2 };
                uint id = (uint)(data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3]);
                int start = data[4] << 8 | data[5], length = data[6];
                if (!userAreas.TryGetValue(id, out byte[] area)) return new byte[] { 5 };
                if (length < 1 || start + length > area.Length || cmd == 0x21 && data.Length != 7 + length) return new byte[] { 2 };
                if (cmd == 0x20) return new byte[] { 0 }.Concat(area.Skip(start).Take(length)).ToArray();
                Array.Copy(data, 7, area, start, length);
                return new byte[] { 0 };
            default: return new byte[] { 6 };
        }
    }

    static byte[] Setting(byte[] data, int max, ref byte value)
    {
        if (data.Length != 1 || data[0] > max) return new byte[] { 2 };
        value = data[0];
        return new byte[] { 0 };
    }

    static void Main(string[] args)
    {
        var stub = new ReaderStub(int.Parse(args[0]), args[1], args.Length > 2 ? byte.Parse(args[2]) : (byte)1);
        Console.WriteLine("Reader stand-in on 127.0.0.1:" + stub.Port);
        Thread.Sleep(Timeout.Infinite);
    }
}
