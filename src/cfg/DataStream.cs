namespace cfg
{
using System;
using System.Buffers.Binary;
using System.IO;
using System.Reflection;

/// <summary>
/// One table file read whole into memory and consumed front to back by the record constructors.
/// Little-endian: int 4 bytes, long 8, float 4 (IEEE), bool 1 (non-zero is true); a string is an
/// int byte count followed by the bytes in the file's encoding (UTF-8 when none is named).
/// Running out of data throws EndOfStreamException naming the file.
/// </summary>
public class DataStream
{
    private readonly string path;
    private readonly byte[] data;
    private readonly System.Text.Encoding encoding;
    private int pos;

    private DataStream(string path, byte[] data, System.Text.Encoding encoding)
    {
        this.path = path;
        this.data = data;
        this.encoding = encoding;
    }

    /// <summary>
    /// Reads the whole file; a missing file throws. encoding is an encoding name, null for UTF-8.
    /// </summary>
    public static DataStream Create(string path, string encoding)
    {
        return new DataStream(path, File.ReadAllBytes(path), encoding == null ? System.Text.Encoding.UTF8 : System.Text.Encoding.GetEncoding(encoding));
    }

    private ReadOnlySpan<byte> Take(int n)
    {
        if (n < 0 || pos + n > data.Length)
            throw new EndOfStreamException(path + ": data ends at byte " + pos + ", " + n + " more needed");
        var s = new ReadOnlySpan<byte>(data, pos, n);
        pos += n;
        return s;
    }

    public int GetInt() { return BinaryPrimitives.ReadInt32LittleEndian(Take(4)); }

    public long GetLong() { return BinaryPrimitives.ReadInt64LittleEndian(Take(8)); }

    public float GetFloat() { return BinaryPrimitives.ReadSingleLittleEndian(Take(4)); }

    public bool GetBool() { return Take(1)[0] != 0; }

    public string GetString() { return encoding.GetString(Take(GetInt())); }

    /// <summary>
    /// Builds the config class with the given full name (e.g. "cfg.mall.ArenaMall") from the
    /// rest of this stream through its (DataStream) constructor.
    /// </summary>
    public CfgObject GetObject(string typeName)
    {
        Type t = typeof(DataStream).Assembly.GetType(typeName);
        if (t == null || t.IsAbstract || !typeof(CfgObject).IsAssignableFrom(t))
            throw new Exception(path + ": unknown config type '" + typeName + "' at byte " + pos);
        return (CfgObject)t.GetConstructor(new[] { typeof(DataStream) }).Invoke(BindingFlags.DoNotWrapExceptions, null, new object[] { this }, null);
    }
}

}
