// Stand-in for SQL Server: a loopback TCP listener speaking just enough TDS for
// Microsoft.Data.SqlClient with Encrypt=False (PRELOGIN, LOGIN7, SQL batches and sp_executesql
// RPCs). Each statement runs on the database; results, row counts and errors go back as TDS tokens.
using System.Buffers.Binary;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace Backends;

public class TdsServer(Database database, int port) : BackgroundService
{
    /// <summary>
    /// Replies are cut into 4096-byte packets, 8 header bytes plus 4088 data bytes, whatever packet
    /// size the client asks for at login. SQL Server uses the negotiated size instead.
    /// </summary>
    private const int PacketData = 4088;
    private static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    private static readonly byte[] PreloginReply = [0x01, 0x00, 0x06, 0x00, 0x01, 0xFF, 0x02];
    // ENVCHANGE (collation), LOGINACK and DONE.
    private static readonly byte[] LoginReply = Convert.FromHexString(
        "E3080007050904D0003400" + "AD0C000174000004017800" + "10000000" + "FD00000000" + "0000000000000000");
    /// <summary>
    /// Binds to loopback only, so only local clients can connect, unlike SQL Server.
    /// </summary>
    private readonly TcpListener _listener = new(IPAddress.Loopback, port);

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public override Task StartAsync(CancellationToken cancellationToken)
    {
        _listener.Start();
        return base.StartAsync(cancellationToken);
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        using var registration = stoppingToken.Register(_listener.Stop);
        while (!stoppingToken.IsCancellationRequested)
        {
            var client = await _listener.AcceptTcpClientAsync(stoppingToken);
            _ = Task.Run(() => Serve(client), stoppingToken);
        }
    }

    private void Serve(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        {
            try
            {
                while (ReadMessage(stream) is var (type, data))
                {
                    var allHeaders = type is 0x01 or 0x03 ? BitConverter.ToInt32(data, 0) : 0;
                    // LOGIN7 always gets the fixed reply, whatever the user, password or database.
                    // SQL Server checks the login.
                    Write(stream, type switch
                    {
                        0x12 => PreloginReply,
                        0x10 => LoginReply,
                        0x01 => Run(Encoding.Unicode.GetString(data, allHeaders, data.Length - allHeaders), []),
                        0x03 => Rpc(new BinaryReader(new MemoryStream(data, allHeaders + 6, data.Length - allHeaders - 6))),
                        _ => Tokens(output => Done(output, 0x20, 0, 0)),
                    });
                }
            }
            catch (IOException)
            {
                // The client closed the connection.
            }
        }
    }

    private static (byte Type, byte[] Data)? ReadMessage(Stream stream)
    {
        var header = new byte[8];
        var data = new MemoryStream();
        do
        {
            if (stream.ReadAtLeast(header, 8, throwOnEndOfStream: false) < 8)
                return null;
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            stream.ReadExactly(body);
            data.Write(body);
        } while ((header[1] & 0x01) == 0);
        return (header[0], data.ToArray());
    }

    private static void Write(Stream stream, byte[] reply)
    {
        byte packetId = 1;
        var offset = 0;
        do
        {
            var length = Math.Min(PacketData, reply.Length - offset);
            var last = offset + length == reply.Length;
            byte[] header = [0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0];
            stream.Write(header);
            stream.Write(reply, offset, length);
            offset += length;
        } while (offset < reply.Length);
    }

    /// <summary>sp_executesql: the statement, the declarations, then the values bound by name.</summary>
    private byte[] Rpc(BinaryReader reader)
    {
        var parameters = new List<KeyValuePair<string, object?>>();
        while (reader.BaseStream.Position < reader.BaseStream.Length)
        {
            var name = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2));
            reader.ReadByte();
            parameters.Add(new(name, ReadValue(reader)));
        }
        // The procedure name is skipped and the declarations parameter is ignored, so any RPC is
        // run as sp_executesql. SQL Server runs the named procedure and types the values from the
        // declarations.
        return Run((string)parameters[0].Value!, parameters.Skip(2));
    }

    private static object? ReadValue(BinaryReader reader)
    {
        var type = reader.ReadByte();
        if (type == 0xE7)
        {
            var maxLength = reader.ReadUInt16();
            reader.ReadBytes(Collation.Length);
            if (maxLength != 0xFFFF)
            {
                var length = reader.ReadUInt16();
                return length == 0xFFFF ? null : Encoding.Unicode.GetString(reader.ReadBytes(length));
            }
            if (reader.ReadUInt64() == ulong.MaxValue)
                return null;
            var text = new MemoryStream();
            for (int chunk; (chunk = reader.ReadInt32()) > 0;)
                text.Write(reader.ReadBytes(chunk));
            return Encoding.Unicode.GetString(text.ToArray());
        }

        reader.ReadByte();
        byte scale = 0;
        if (type is 0x6A or 0x6C)
        {
            reader.ReadByte();
            scale = reader.ReadByte();
        }
        var size = reader.ReadByte();
        if (size == 0)
            return null;
        var value = reader.ReadBytes(size);
        // Other parameter types throw, and because Serve catches only IOException, the connection
        // drops.
        return type switch
        {
            0x68 => value[0] != 0,
            0x6D => size == 4 ? BitConverter.ToSingle(value) : BitConverter.ToDouble(value),
            0x6F => new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(value))
                .AddTicks(BitConverter.ToUInt32(value, 4) * TimeSpan.TicksPerSecond / 300),
            0x6A or 0x6C => new decimal(BitConverter.ToInt32(value, 1), BitConverter.ToInt32(value, 5),
                BitConverter.ToInt32(value, 9), value[0] == 0, scale),
            0x26 => size switch
            {
                1 => value[0],
                2 => BitConverter.ToInt16(value),
                4 => BitConverter.ToInt32(value),
                _ => BitConverter.ToInt64(value),
            },
            _ => throw new NotSupportedException($"TDS type 0x{type:X2}"),
        };
    }

    private byte[] Run(string sql, IEnumerable<KeyValuePair<string, object?>> parameters) => Tokens(output =>
    {
        try
        {
            var affected = database.Run(sql, parameters, (reader, changed) =>
            {
                if (reader.FieldCount > 0)
                {
                    do WriteResult(output, reader);
                    while (reader.NextResult());
                }
                return changed();
            });
            Done(output, affected >= 0 ? 0x10 : 0, 0xC3, Math.Max(affected, 0));
        }
        catch (SqliteException e)
        {
            var message = Encoding.Unicode.GetBytes(e.Message);
            output.Write((byte)0xAA);
            output.Write((ushort)(14 + message.Length));
            // Every SQLite error goes back as number 50000, state 1, severity 16, where SQL Server
            // gives each error its own number and severity.
            output.Write(50000);
            output.Write((byte)1);
            output.Write((byte)16);
            output.Write((ushort)e.Message.Length);
            output.Write(message);
            output.Write((ushort)0);
            output.Write(0);
            Done(output, 0x02, 0, 0);
        }
    });

    private static void WriteResult(BinaryWriter output, SqliteDataReader reader)
    {
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }

        // SQLite types each value: a column is bigint or float where all its values are, else
        // nvarchar(4000), or nvarchar(max) where a value is longer. SqlClient failed here to read
        // nvarchar(max) text that spans two packets, so values over 4000 characters can fail.
        var types = new byte[reader.FieldCount];
        var plp = new bool[types.Length];
        output.Write((byte)0x81);
        output.Write((ushort)types.Length);
        for (var i = 0; i < types.Length; i++)
        {
            var values = rows.Select(row => row[i]).Where(value => value is not DBNull).ToList();
            types[i] = values.Count > 0 && values.All(value => value is long) ? (byte)0x26
                : values.Count > 0 && values.All(value => value is long or double) ? (byte)0x6D : (byte)0xE7;
            plp[i] = types[i] == 0xE7 && values.Any(value => Text(value).Length > 4000);
            output.Write(0);
            output.Write((ushort)1);
            output.Write(types[i]);
            if (types[i] == 0xE7)
            {
                output.Write(plp[i] ? (ushort)0xFFFF : (ushort)8000);
                output.Write(Collation);
            }
            else
            {
                output.Write((byte)8);
            }
            var name = reader.GetName(i);
            output.Write((byte)name.Length);
            output.Write(Encoding.Unicode.GetBytes(name));
        }

        foreach (var row in rows)
        {
            output.Write((byte)0xD1);
            for (var i = 0; i < types.Length; i++)
                WriteValue(output, types[i], plp[i], row[i]);
        }
        Done(output, 0x11, 0xC1, rows.Count);
    }

    private static void WriteValue(BinaryWriter output, byte type, bool plp, object value)
    {
        if (type != 0xE7)
        {
            if (value is DBNull)
            {
                output.Write((byte)0);
                return;
            }
            output.Write((byte)8);
            if (type == 0x26)
                output.Write((long)value);
            else
                output.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            return;
        }

        var text = value is DBNull ? null : Encoding.Unicode.GetBytes(Text(value));
        if (!plp)
        {
            output.Write(text == null ? (ushort)0xFFFF : (ushort)text.Length);
            output.Write(text ?? []);
            return;
        }
        if (text == null)
        {
            output.Write(ulong.MaxValue);
            return;
        }
        output.Write((ulong)text.Length);
        if (text.Length > 0)
        {
            output.Write(text.Length);
            output.Write(text);
        }
        output.Write(0);
    }

    private static string Text(object value) => value is byte[] bytes ? Convert.ToBase64String(bytes)
        : Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;

    private static void Done(BinaryWriter output, int status, int command, long count)
    {
        output.Write((byte)0xFD);
        output.Write((ushort)status);
        output.Write((ushort)command);
        output.Write(count);
    }

    private static byte[] Tokens(Action<BinaryWriter> write)
    {
        var stream = new MemoryStream();
        using (var output = new BinaryWriter(stream))
            write(output);
        return stream.ToArray();
    }
}
