/*
 * Defines the guild mail request message, with two required string fields, title and body, and the
 * Builder that creates it. A builder starts out sharing a read-only instance and copies it into a
 * fresh one before its first write; BuildPartial then hands out that instance and marks it
 * read-only again. Parsing runs through Builder.MergeFrom, which maps each wire tag, or a field
 * name for name-keyed input, onto a field. Serialization writes only the fields whose presence
 * flags are set and caches the byte size on the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Callers can only read a built message; the fields are written only through the nested Builder,
  /// which reaches the private fields directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMailReq : pb::GeneratedMessageLite<TOGuildMailReq, TOGuildMailReq.Builder> {
    /// <summary>
    /// Shared empty message; MergeFrom compares against it by reference to skip merging a message
    /// that carries nothing.
    /// </summary>
    private static readonly TOGuildMailReq defaultInstance = new TOGuildMailReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so Array.BinarySearch can find a name; each entry pairs with the tag
    /// at the same index in the tag array.
    /// </summary>
    private static readonly string[] _tOGuildMailReqFieldNames = new string[] { "body", "title" };
    /// <summary>
    /// Tag is field number shifted left three bits, plus wire type 2 for length-delimited data:
    /// body is (2 &lt;&lt; 3) | 2 = 18 and title is (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOGuildMailReqFieldTags = new uint[] { 18, 10 };
    
    /// <summary>
    /// Field number for carrying this message as an extension of TOMessage; nothing in this class
    /// assigns the Msg extension object.
    /// </summary>
    public const int MsgFieldNumber = 628;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMailReq> Msg;
    public const int TitleFieldNumber = 1;
    /// <summary>
    /// Presence flags tell an absent field apart from one set to the empty string, since both leave
    /// the value at "".
    /// </summary>
    private bool hasTitle;
    private string title_ = "";
    public const int BodyFieldNumber = 2;
    private bool hasBody;
    private string body_ = "";
    
    private TOGuildMailReq() { }
    
    public static TOGuildMailReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMailReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMailReq ThisMessage {
      get { return this; }
    }
    
    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
    }
    
    public bool HasBody {
      get { return hasBody; }
    }
    public string Body {
      get { return body_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message missing either one counts as incomplete even if the
    /// other is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTitle) return false;
        if (!hasBody) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Computing the size first fills the cache before any bytes are written. The names array is in
    /// alphabetical order, so title is at index 1 and body at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildMailReqFieldNames;
      if (hasTitle) {
        output.WriteString(1, field_names[1], Title);
      }
      if (hasBody) {
        output.WriteString(2, field_names[0], Body);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field; a message with neither field set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTitle) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Title);
      }
      if (hasBody) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Body);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, matching Equals, which ignores
    /// the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTitle) hash ^= title_.GetHashCode();
      if (hasBody) hash ^= body_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and every present
    /// field has an equal value.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMailReq other = obj as TOGuildMailReq;
      if (other == null) return false;
      if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
      if (hasBody != other.hasBody || (hasBody && !body_.Equals(other.body_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("title", hasTitle, title_, writer);
      PrintField("body", hasBody, body_, writer);
    }
    
    
    /// <summary>
    /// Each overload starts from an empty builder, merges the input through the builder's merge
    /// loop and finishes with BuildParsed.
    /// </summary>
    public static TOGuildMailReq ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMailReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMailReq ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMailReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMailReq ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMailReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMailReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildMailReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMailReq ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMailReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether it may still be written is tracked by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private TOGuildMailReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMailReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMailReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMailReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMailReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMailReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      
      /// <summary>
      /// Copy-on-write step: swaps in a new message and merges the old one into it, so the shared
      /// instance is never changed. The flag is cleared before the merge because the merge itself
      /// calls back into this method.
      /// </summary>
      private TOGuildMailReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMailReq original = result;
          result = new TOGuildMailReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMailReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields, so the next write
      /// makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildMailReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing; a
      /// writable one is copied field by field so later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMailReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMailReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the instance being built without checking required fields and marks it
      /// read-only, so further edits on this builder work on a copy.
      /// </summary>
      public override TOGuildMailReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed path below; any other message goes to the base class
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMailReq) {
          return MergeFrom((TOGuildMailReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields the other message has set, so absent fields leave current values alone.
      /// Assignment goes through the property setters, which also reject null.
      /// </summary>
      public override Builder MergeFrom(TOGuildMailReq other) {
        if (other == global::com.garratia.trash.TOGuildMailReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTitle) {
          Title = other.Title;
        }
        if (other.HasBody) {
          Body = other.Body;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends; a field that appears more than once keeps the last value
      /// read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input reports tag 0 with a field name; the name is turned into its tag, for
          // example "title" into 10, and an unknown name is handed to the unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMailReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMailReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never a valid field tag in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's result becomes the presence flag, so the field counts as set only
              // when a value was read.
              result.hasTitle = input.ReadString(ref result.title_);
              break;
            }
            case 18: {
              result.hasBody = input.ReadString(ref result.body_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTitle {
        get { return result.hasTitle; }
      }
      public string Title {
        get { return result.Title; }
        set { SetTitle(value); }
      }
      /// <summary>
      /// A null value throws before any copy is made; an empty string is accepted and marks the
      /// field present.
      /// </summary>
      public Builder SetTitle(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is absent again and reads back "".
      /// </summary>
      public Builder ClearTitle() {
        PrepareBuilder();
        result.hasTitle = false;
        result.title_ = "";
        return this;
      }
      
      public bool HasBody {
        get { return result.hasBody; }
      }
      public string Body {
        get { return result.Body; }
        set { SetBody(value); }
      }
      public Builder SetBody(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBody = true;
        result.body_ = value;
        return this;
      }
      public Builder ClearBody() {
        PrepareBuilder();
        result.hasBody = false;
        result.body_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialization run before this type is
    /// first used.
    /// </summary>
    static TOGuildMailReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
