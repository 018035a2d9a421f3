// Replacement for the protobuf lite runtime (Google.ProtocolBuffers), not served by NuGet: the binary wire format (coded streams, sizes, wire types).
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers {
  public static class WireFormat {
    public static bool IsEndGroupTag(uint tag) { return (tag & 7) == 4; }
  }

  public class InvalidProtocolBufferException : IOException {
    public InvalidProtocolBufferException(string message) : base(message) { }

    public static InvalidProtocolBufferException InvalidTag() {
      return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
    }

    internal static InvalidProtocolBufferException Truncated() {
      return new InvalidProtocolBufferException("Truncated message: the input ended in the middle of a field, or an embedded message misreported its length.");
    }

    internal static InvalidProtocolBufferException InvalidEndTag() {
      return new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
    }
  }

  public interface ICodedInputStream {
    bool ReadTag(out uint fieldTag, out string fieldName);
    bool ReadInt32(ref int value);
    bool ReadInt64(ref long value);
    bool ReadBool(ref bool value);
    bool ReadString(ref string value);
    bool ReadDouble(ref double value);
    bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
    void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
    void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
    void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
    void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list);
    void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list);
    void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
  }

  public interface ICodedOutputStream {
    void WriteInt32(int fieldNumber, string fieldName, int value);
    void WriteInt64(int fieldNumber, string fieldName, long value);
    void WriteBool(int fieldNumber, string fieldName, bool value);
    void WriteString(int fieldNumber, string fieldName, string value);
    void WriteDouble(int fieldNumber, string fieldName, double value);
    void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
    void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
    void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
    void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
    void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list);
    void WriteDoubleArray(int fieldNumber, string fieldName, IEnumerable<double> list);
    void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
  }

  public static class CodedOutputStream {
    internal static int VarintSize(ulong value) {
      int size = 1;
      while (value >= 0x80) { value >>= 7; size++; }
      return size;
    }

    private static int TagSize(int fieldNumber) { return VarintSize((uint) (fieldNumber << 3)); }

    public static int ComputeInt32Size(int fieldNumber, int value) { return TagSize(fieldNumber) + ComputeInt32SizeNoTag(value); }
    public static int ComputeInt64Size(int fieldNumber, long value) { return TagSize(fieldNumber) + ComputeInt64SizeNoTag(value); }
    public static int ComputeBoolSize(int fieldNumber, bool value) { return TagSize(fieldNumber) + 1; }
    public static int ComputeStringSize(int fieldNumber, string value) { return TagSize(fieldNumber) + ComputeStringSizeNoTag(value); }
    public static int ComputeEnumSize(int fieldNumber, int value) { return ComputeInt32Size(fieldNumber, value); }
    public static int ComputeDoubleSize(int fieldNumber, double value) { return TagSize(fieldNumber) + 8; }

    public static int ComputeMessageSize(int fieldNumber, IMessageLite value) {
      int size = ((IMessageHook) value).WeakSerializedSize;
      return TagSize(fieldNumber) + VarintSize((uint) size) + size;
    }

    // A negative int32 is sign-extended to a 10-byte varint.
    public static int ComputeInt32SizeNoTag(int value) { return VarintSize((ulong) (long) value); }
    public static int ComputeInt64SizeNoTag(long value) { return VarintSize((ulong) value); }

    public static int ComputeStringSizeNoTag(string value) {
      int length = Encoding.UTF8.GetByteCount(value);
      return VarintSize((uint) length) + length;
    }
  }

  internal sealed class CodedOutput : ICodedOutputStream {
    internal readonly MemoryStream Buffer = new MemoryStream();

    private void Varint(ulong value) {
      while (value >= 0x80) { Buffer.WriteByte((byte) (value | 0x80)); value >>= 7; }
      Buffer.WriteByte((byte) value);
    }

    private void Tag(int fieldNumber, int wireType) { Varint((uint) (fieldNumber << 3 | wireType)); }

    public void WriteInt32(int fieldNumber, string fieldName, int value) { Tag(fieldNumber, 0); Varint((ulong) (long) value); }
    public void WriteInt64(int fieldNumber, string fieldName, long value) { Tag(fieldNumber, 0); Varint((ulong) value); }
    public void WriteBool(int fieldNumber, string fieldName, bool value) { Tag(fieldNumber, 0); Varint(value ? 1UL : 0UL); }
    public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { WriteInt32(fieldNumber, fieldName, value); }

    public void WriteString(int fieldNumber, string fieldName, string value) {
      byte[] bytes = Encoding.UTF8.GetBytes(value);
      Tag(fieldNumber, 2);
      Varint((ulong) bytes.Length);
      Buffer.Write(bytes, 0, bytes.Length);
    }

    public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value) {
      IMessageHook message = (IMessageHook) value;
      Tag(fieldNumber, 2);
      Varint((ulong) message.WeakSerializedSize);
      message.WeakWriteTo(this);
    }

    public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite {
      foreach (T value in list) WriteMessage(fieldNumber, fieldName, value);
    }

    public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list) {
      foreach (int value in list) WriteInt32(fieldNumber, fieldName, value);
    }

    public void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list) {
      foreach (long value in list) WriteInt64(fieldNumber, fieldName, value);
    }

    public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list) {
      foreach (string value in list) WriteString(fieldNumber, fieldName, value);
    }

    public void WriteDouble(int fieldNumber, string fieldName, double value) {
      byte[] bytes = new byte[8];
      BinaryPrimitives.WriteInt64LittleEndian(bytes, BitConverter.DoubleToInt64Bits(value));
      Tag(fieldNumber, 1);
      Buffer.Write(bytes, 0, 8);
    }

    public void WriteDoubleArray(int fieldNumber, string fieldName, IEnumerable<double> list) {
      foreach (double value in list) WriteDouble(fieldNumber, fieldName, value);
    }
  }

  // Reads a whole message held in memory; limit is the end of the message currently being read.
  internal sealed class CodedInput : ICodedInputStream {
    private readonly byte[] buffer;
    private int pos;
    private int limit;

    internal CodedInput(byte[] buffer) {
      this.buffer = buffer;
      limit = buffer.Length;
    }

    // Reads a varint length prefix and then that many bytes, as written before each delimited message.
    internal static byte[] ReadDelimited(Stream input) {
      ulong length = 0;
      for (int shift = 0; ; shift += 7) {
        int b = input.ReadByte();
        if (b < 0 || shift > 63) throw InvalidProtocolBufferException.Truncated();
        length |= (ulong) (b & 0x7F) << shift;
        if (b < 0x80) break;
      }
      if (length > int.MaxValue) throw InvalidProtocolBufferException.Truncated();
      byte[] data = new byte[length];
      int read = 0;
      while (read < data.Length) {
        int n = input.Read(data, read, data.Length - read);
        if (n <= 0) throw InvalidProtocolBufferException.Truncated();
        read += n;
      }
      return data;
    }

    // The parse loop stops early only at an end-group tag, which must not end a message read this way.
    internal void CheckAtLimit() {
      if (pos != limit) throw InvalidProtocolBufferException.InvalidEndTag();
    }

    private byte ReadByte() {
      if (pos >= limit) throw InvalidProtocolBufferException.Truncated();
      return buffer[pos++];
    }

    private ulong ReadVarint() {
      ulong result = 0;
      for (int shift = 0; shift < 64; shift += 7) {
        byte b = ReadByte();
        result |= (ulong) (b & 0x7F) << shift;
        if (b < 0x80) return result;
      }
      throw new InvalidProtocolBufferException("CodedInputStream encountered a malformed varint.");
    }

    private int ReadLength() {
      ulong length = ReadVarint();
      if (length > (ulong) (limit - pos)) throw InvalidProtocolBufferException.Truncated();
      return (int) length;
    }

    private void Skip(int count) {
      if (count > limit - pos) throw InvalidProtocolBufferException.Truncated();
      pos += count;
    }

    private double ReadFixedDouble() {
      Skip(8);
      return BitConverter.Int64BitsToDouble(BinaryPrimitives.ReadInt64LittleEndian(buffer.AsSpan(pos - 8, 8)));
    }

    // Consumes the next tag if it equals fieldTag, so an unpacked repeated field is read in one call.
    private bool ContinueArray(uint fieldTag) {
      if (pos >= limit) return false;
      int start = pos;
      if (ReadVarint() == fieldTag) return true;
      pos = start;
      return false;
    }

    // Wire type 2 is the packed form (one length, then the values); otherwise one tag per value.
    private void ReadArray<T>(uint fieldTag, ICollection<T> list, Func<T> read) {
      if ((fieldTag & 7) == 2) {
        int length = ReadLength();
        int outer = limit;
        int end = pos + length;
        limit = end;
        while (pos < limit) list.Add(read());
        limit = outer;
      } else {
        do list.Add(read()); while (ContinueArray(fieldTag));
      }
    }

    internal bool SkipField(uint tag) {
      switch (tag & 7) {
        case 0: ReadVarint(); return true;
        case 1: Skip(8); return true;
        case 2: Skip(ReadLength()); return true;
        case 3:
          while (true) {
            if (!ReadTag(out uint inner, out string name)) throw InvalidProtocolBufferException.Truncated();
            if (inner == 0) throw InvalidProtocolBufferException.InvalidTag();
            if (inner == ((tag & ~7u) | 4)) return true;
            if (!SkipField(inner)) throw InvalidProtocolBufferException.InvalidEndTag();
          }
        case 4: return false;
        case 5: Skip(4); return true;
        default: throw new InvalidProtocolBufferException("Protocol message tag had invalid wire type.");
      }
    }

    /// <summary>
    /// A zero tag is returned with true in this stub, whereas the library's
    /// CodedInputStream.ReadTag throws InvalidTag for it; that is why SkipField checks for zero
    /// itself.
    /// </summary>
    public bool ReadTag(out uint fieldTag, out string fieldName) {
      fieldName = null;
      if (pos >= limit) {
        fieldTag = 0;
        return false;
      }
      fieldTag = (uint) ReadVarint();
      return true;
    }

    public bool ReadInt32(ref int value) { value = (int) ReadVarint(); return true; }
    public bool ReadInt64(ref long value) { value = (long) ReadVarint(); return true; }
    public bool ReadBool(ref bool value) { value = ReadVarint() != 0; return true; }
    public bool ReadDouble(ref double value) { value = ReadFixedDouble(); return true; }

    public bool ReadString(ref string value) {
      int length = ReadLength();
      value = Encoding.UTF8.GetString(buffer, pos, length);
      pos += length;
      return true;
    }

    public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable {
      int raw = (int) ReadVarint();
      if (Enum.IsDefined(typeof(T), raw)) {
        value = (T) Enum.ToObject(typeof(T), raw);
        unknown = null;
        return true;
      }
      unknown = raw;
      return false;
    }

    /// <summary>
    /// Nested messages recurse here with no depth check, while the library's stream counts nesting
    /// and throws once its recursion limit, 64 by default, is passed.
    /// </summary>
    public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry) {
      int length = ReadLength();
      int outer = limit;
      int end = pos + length;
      limit = end;
      ((IBuilderHook) builder).WeakMergeFrom(this, extensionRegistry);
      CheckAtLimit();
      limit = outer;
    }

    public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite {
      do {
        IBuilderHook builder = ((IMessageHook) messageType).WeakCreateBuilderForType();
        ReadMessage(builder, registry);
        list.Add((T) builder.WeakBuildPartial());
      } while (ContinueArray(fieldTag));
    }

    public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list) { ReadArray(fieldTag, list, () => (int) ReadVarint()); }
    public void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list) { ReadArray(fieldTag, list, () => (long) ReadVarint()); }
    public void ReadDoubleArray(uint fieldTag, string fieldName, ICollection<double> list) { ReadArray(fieldTag, list, ReadFixedDouble); }

    public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) {
      do {
        string value = null;
        ReadString(ref value);
        list.Add(value);
      } while (ContinueArray(fieldTag));
    }
  }
}
