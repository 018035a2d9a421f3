// Replacement for the protobuf lite runtime (Google.ProtocolBuffers), not served by NuGet: message/builder bases, extensions, registry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers.Descriptors {
  public enum FieldType { Double, Float, Int64, UInt64, Int32, Fixed64, Fixed32, Bool, String, Group, Message, Bytes, UInt32, SFixed32, SFixed64, SInt32, SInt64, Enum }
}

namespace Google.ProtocolBuffers {
  public interface IMessageLite { }
  public interface IBuilderLite { }
  public interface IEnumLiteMap { }
  public interface IGeneratedExtensionLite { }

  // Untyped hooks the streams and extensions use on messages and builders they only know as IMessageLite/IBuilderLite.
  internal interface IMessageHook : IMessageLite {
    IBuilderHook WeakCreateBuilderForType();
    int WeakSerializedSize { get; }
    bool WeakIsInitialized { get; }
    void WeakWriteTo(ICodedOutputStream output);
    void WeakPrintTo(TextWriter writer);
  }

  internal interface IBuilderHook : IBuilderLite {
    void WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
    void WeakMergeFrom(IMessageLite other);
    IMessageLite WeakBuildPartial();
  }

  internal interface IExtensionInfo {
    string FullName { get; }
    Type ContainingType { get; }
    IMessageLite MessageDefault { get; }
    int Number { get; }
  }

  internal readonly record struct ExtensionEntry(IExtensionInfo Info, object Value);

  public sealed class ByteString {
    internal readonly byte[] bytes;
    internal ByteString(byte[] bytes) { this.bytes = bytes; }
  }

  public static class ThrowHelper {
    public static void ThrowIfNull(object value, string name) {
      if (value == null) throw new ArgumentNullException(name);
    }
  }

  public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite, IMessageHook
      where TMessage : GeneratedMessageLite<TMessage, TBuilder>
      where TBuilder : GeneratedBuilderLite<TMessage, TBuilder> {
    protected GeneratedMessageLite() { }
    public abstract TMessage DefaultInstanceForType { get; }
    protected abstract TMessage ThisMessage { get; }
    public abstract bool IsInitialized { get; }
    public abstract void WriteTo(ICodedOutputStream output);
    public abstract int SerializedSize { get; }
    public abstract void PrintTo(TextWriter writer);
    public abstract TBuilder ToBuilder();
    public abstract TBuilder CreateBuilderForType();

    public void WriteTo(Stream output) {
      CodedOutput coded = new CodedOutput();
      WriteTo(coded);
      coded.Buffer.WriteTo(output);
    }

    public sealed override string ToString() {
      StringWriter writer = new StringWriter(CultureInfo.InvariantCulture);
      PrintTo(writer);
      return writer.ToString();
    }

    protected static void PrintField(string name, bool hasValue, object value, TextWriter writer) {
      if (!hasValue) return;
      if (value is IMessageHook message) {
        writer.WriteLine(name + " {");
        message.WeakPrintTo(writer);
        writer.WriteLine("}");
      } else if (value is string text) {
        writer.WriteLine(name + ": \"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"");
      } else if (value is bool flag) {
        writer.WriteLine(name + (flag ? ": true" : ": false"));
      } else {
        writer.WriteLine(name + ": " + Convert.ToString(value, CultureInfo.InvariantCulture));
      }
    }

    protected static void PrintField<T>(string name, IList<T> value, TextWriter writer) {
      foreach (T element in value) PrintField(name, true, element, writer);
    }

    IBuilderHook IMessageHook.WeakCreateBuilderForType() { return CreateBuilderForType(); }
    int IMessageHook.WeakSerializedSize { get { return SerializedSize; } }
    bool IMessageHook.WeakIsInitialized { get { return IsInitialized; } }
    void IMessageHook.WeakWriteTo(ICodedOutputStream output) { WriteTo(output); }
    void IMessageHook.WeakPrintTo(TextWriter writer) { PrintTo(writer); }
  }

  public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite, IBuilderHook
      where TMessage : GeneratedMessageLite<TMessage, TBuilder>
      where TBuilder : GeneratedBuilderLite<TMessage, TBuilder> {
    protected GeneratedBuilderLite() { }
    protected abstract TBuilder ThisBuilder { get; }
    protected abstract TMessage MessageBeingBuilt { get; }
    public abstract bool IsInitialized { get; }
    public abstract TMessage DefaultInstanceForType { get; }
    public abstract TBuilder Clear();
    public abstract TBuilder Clone();
    public abstract TMessage BuildPartial();
    public abstract TBuilder MergeFrom(TMessage other);
    public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

    public virtual TBuilder MergeFrom(IMessageLite other) {
      if (other is TMessage message) return MergeFrom(message);
      throw new ArgumentException("Cannot merge a " + other.GetType().Name + " into a " + typeof(TMessage).Name + ".");
    }

    public virtual TBuilder MergeFrom(ICodedInputStream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
    public TBuilder MergeFrom(ByteString data) { return MergeFrom(data.bytes, ExtensionRegistry.Empty); }
    public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) { return MergeFrom(data.bytes, extensionRegistry); }
    public TBuilder MergeFrom(byte[] data) { return MergeFrom(data, ExtensionRegistry.Empty); }

    public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) {
      CodedInput input = new CodedInput(data);
      MergeFrom(input, extensionRegistry);
      input.CheckAtLimit();
      return ThisBuilder;
    }

    public TBuilder MergeFrom(Stream input) { return MergeFrom(input, ExtensionRegistry.Empty); }

    public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) {
      MemoryStream all = new MemoryStream();
      input.CopyTo(all);
      return MergeFrom(all.ToArray(), extensionRegistry);
    }

    public TBuilder MergeDelimitedFrom(Stream input) { return MergeDelimitedFrom(input, ExtensionRegistry.Empty); }

    public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry) {
      return MergeFrom(CodedInput.ReadDelimited(input), extensionRegistry);
    }

    public TMessage Build() {
      // This stub throws InvalidOperationException when required fields are missing, where the
      // library's builder throws UninitializedMessageException.
      if (!IsInitialized) throw new InvalidOperationException("Message " + typeof(TMessage).Name + " is missing required fields.");
      return BuildPartial();
    }

    public TMessage BuildParsed() {
      if (!IsInitialized) throw new InvalidProtocolBufferException("Message " + typeof(TMessage).Name + " is missing required fields.");
      return BuildPartial();
    }

    /// <summary>
    /// The cast fails for any ICodedInputStream other than this stub's CodedInput, while the
    /// library calls SkipField on the stream through its interface.
    /// </summary>
    protected virtual bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string field_name) {
      return ((CodedInput) input).SkipField(tag);
    }

    void IBuilderHook.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry) { MergeFrom(input, registry); }
    void IBuilderHook.WeakMergeFrom(IMessageLite other) { MergeFrom(other); }
    IMessageLite IBuilderHook.WeakBuildPartial() { return BuildPartial(); }
  }

  public abstract class ExtendableMessageLite<TMessage, TBuilder> : GeneratedMessageLite<TMessage, TBuilder>
      where TMessage : GeneratedMessageLite<TMessage, TBuilder>
      where TBuilder : GeneratedBuilderLite<TMessage, TBuilder> {
    // Per instance, by field number; a builder fills a fresh message's copy (MergeExtensionFields), never a built one's.
    internal readonly SortedDictionary<int, ExtensionEntry> extensions = new SortedDictionary<int, ExtensionEntry>();

    public override bool Equals(object obj) {
      ExtendableMessageLite<TMessage, TBuilder> other = obj as ExtendableMessageLite<TMessage, TBuilder>;
      if (other == null || other.extensions.Count != extensions.Count) return false;
      foreach (KeyValuePair<int, ExtensionEntry> entry in extensions) {
        if (!other.extensions.TryGetValue(entry.Key, out ExtensionEntry match) || !entry.Value.Value.Equals(match.Value)) return false;
      }
      return true;
    }

    public override int GetHashCode() {
      int hash = 0;
      foreach (KeyValuePair<int, ExtensionEntry> entry in extensions) hash ^= entry.Key * 31 + entry.Value.Value.GetHashCode();
      return hash;
    }

    public override void PrintTo(TextWriter writer) {
      foreach (ExtensionEntry entry in extensions.Values) PrintField("[" + entry.Info.FullName + "]", true, entry.Value, writer);
    }

    public TExtension GetExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension) {
      if (extensions.TryGetValue(extension.number, out ExtensionEntry entry)) return (TExtension) entry.Value;
      return extension.DefaultValue;
    }

    public bool HasExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension) {
      return extensions.ContainsKey(extension.number);
    }

    protected bool ExtensionsAreInitialized {
      get {
        foreach (ExtensionEntry entry in extensions.Values) {
          if (!((IMessageHook) entry.Value).WeakIsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Every extension value is cast and sized as an embedded message, while the library also sizes
    /// scalar, enum and repeated extensions.
    /// </summary>
    protected int ExtensionsSerializedSize {
      get {
        int size = 0;
        foreach (KeyValuePair<int, ExtensionEntry> entry in extensions) size += CodedOutputStream.ComputeMessageSize(entry.Key, (IMessageLite) entry.Value.Value);
        return size;
      }
    }

    protected ExtensionWriter CreateExtensionWriter(ExtendableMessageLite<TMessage, TBuilder> message) {
      return new ExtensionWriter(message);
    }

    protected class ExtensionWriter {
      private readonly ExtendableMessageLite<TMessage, TBuilder> message;
      private int next;

      internal ExtensionWriter(ExtendableMessageLite<TMessage, TBuilder> message) { this.message = message; }

      public void WriteUntil(int end, ICodedOutputStream output) {
        foreach (KeyValuePair<int, ExtensionEntry> entry in message.extensions) {
          if (entry.Key >= next && entry.Key < end) output.WriteMessage(entry.Key, entry.Value.Info.FullName, (IMessageLite) entry.Value.Value);
        }
        if (end > next) next = end;
      }
    }

    // Merges a message-typed value into the one already stored, as protobuf does for a field set twice.
    internal static object Merge(object current, IMessageLite value) {
      if (current == null || ReferenceEquals(current, value)) return value;
      IBuilderHook builder = ((IMessageHook) current).WeakCreateBuilderForType();
      builder.WeakMergeFrom((IMessageLite) current);
      builder.WeakMergeFrom(value);
      return builder.WeakBuildPartial();
    }
  }

  public abstract class ExtendableBuilderLite<TMessage, TBuilder> : GeneratedBuilderLite<TMessage, TBuilder>
      where TMessage : ExtendableMessageLite<TMessage, TBuilder>
      where TBuilder : GeneratedBuilderLite<TMessage, TBuilder> {
    public TBuilder SetExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension, TExtension value) {
      ThrowHelper.ThrowIfNull(value, "value");
      MessageBeingBuilt.extensions[extension.number] = new ExtensionEntry(extension, value);
      return ThisBuilder;
    }

    /// <summary>
    /// Only length-delimited tags are looked up in the registry, and the value is always read as a
    /// message; other wire types are skipped as unknown even when a registered extension has that
    /// number, unlike the library, which parses every extension field type.
    /// </summary>
    protected override bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string field_name) {
      IExtensionInfo info = (tag & 7) == 2 ? extensionRegistry.Find(typeof(TMessage), (int) (tag >> 3)) : null;
      if (info == null) return base.ParseUnknownField(input, extensionRegistry, tag, field_name);
      SortedDictionary<int, ExtensionEntry> target = MessageBeingBuilt.extensions;
      IBuilderHook builder = ((IMessageHook) info.MessageDefault).WeakCreateBuilderForType();
      if (target.TryGetValue(info.Number, out ExtensionEntry current)) builder.WeakMergeFrom((IMessageLite) current.Value);
      input.ReadMessage(builder, extensionRegistry);
      target[info.Number] = new ExtensionEntry(info, builder.WeakBuildPartial());
      return true;
    }

    protected void MergeExtensionFields(ExtendableMessageLite<TMessage, TBuilder> other) {
      SortedDictionary<int, ExtensionEntry> target = MessageBeingBuilt.extensions;
      foreach (KeyValuePair<int, ExtensionEntry> entry in other.extensions) {
        target.TryGetValue(entry.Key, out ExtensionEntry current);
        target[entry.Key] = new ExtensionEntry(entry.Value.Info, ExtendableMessageLite<TMessage, TBuilder>.Merge(current.Value, (IMessageLite) entry.Value.Value));
      }
    }
  }

  public class GeneratedExtensionLite<TContainingType, TExtensionType> : IGeneratedExtensionLite, IExtensionInfo
      where TContainingType : IMessageLite {
    private readonly string fullName;
    private readonly TExtensionType defaultValue;
    private readonly IMessageLite messageDefault;
    internal readonly int number;

    /// <summary>
    /// containingTypeDefaultInstance, enumTypeMap and type are ignored in this stub, while the
    /// library keeps them to describe and parse the extension.
    /// </summary>
    public GeneratedExtensionLite(string fullName, TContainingType containingTypeDefaultInstance, TExtensionType defaultValue,
        IMessageLite messageDefaultInstance, IEnumLiteMap enumTypeMap, int number, FieldType type) {
      this.fullName = fullName;
      this.defaultValue = defaultValue;
      messageDefault = messageDefaultInstance;
      this.number = number;
    }

    // An absent message extension reads as the payload's default instance.
    internal TExtensionType DefaultValue {
      get { return messageDefault is TExtensionType value ? value : defaultValue; }
    }

    string IExtensionInfo.FullName { get { return fullName; } }
    Type IExtensionInfo.ContainingType { get { return typeof(TContainingType); } }
    IMessageLite IExtensionInfo.MessageDefault { get { return messageDefault; } }
    int IExtensionInfo.Number { get { return number; } }
  }

  public sealed class ExtensionRegistry {
    private static readonly ExtensionRegistry empty = new ExtensionRegistry();
    private readonly Dictionary<(Type, int), IExtensionInfo> extensions = new Dictionary<(Type, int), IExtensionInfo>();

    private ExtensionRegistry() { }

    /// <summary>
    /// This one shared instance accepts Add, and any addition is seen by every caller, whereas the
    /// library's empty registry is read-only and throws on Add.
    /// </summary>
    public static ExtensionRegistry Empty {
      get { return empty; }
    }

    public static ExtensionRegistry CreateInstance() { return new ExtensionRegistry(); }

    // Adding the same (containing type, number) again replaces the earlier entry.
    public void Add(IGeneratedExtensionLite extension) {
      ThrowHelper.ThrowIfNull(extension, "extension");
      IExtensionInfo info = (IExtensionInfo) extension;
      extensions[(info.ContainingType, info.Number)] = info;
    }

    internal IExtensionInfo Find(Type containingType, int number) {
      extensions.TryGetValue((containingType, number), out IExtensionInfo info);
      return info;
    }
  }
}
