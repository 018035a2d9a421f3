/*
 * Defines a protocol buffers lite message with a single required field, gem, holding a nested
 * TOIdCountPair at field number 1, together with its builder. Every ParseFrom overload creates a
 * Builder, merges the input into it and calls BuildParsed. A builder starts out sharing a
 * read-only instance, either the default instance or a prototype. PrepareBuilder copies that
 * instance into a private one before the first change, and BuildPartial marks the result read-only
 * again, so a message that has been handed out is never changed afterwards. The serialized size is
 * cached after it is first computed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGemArticle : pb::GeneratedMessageLite<TOGemArticle, TOGemArticle.Builder> {
    private TOGemArticle() {}
    /// <summary>
    /// MakeReadOnly returns the same object, so this shared empty instance is the starting point
    /// for every new builder and the fallback returned by the Gem getters.
    /// </summary>
    private static readonly TOGemArticle defaultInstance = new TOGemArticle().MakeReadOnly();
    public static TOGemArticle DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGemArticle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGemArticle ThisMessage {
      get { return this; }
    }
    
    public const int GemFieldNumber = 1;
    private bool hasGem;
    /// <summary>
    /// Stays null while gem is unset, and the Gem getter returns TOIdCountPair.DefaultInstance in
    /// that case.
    /// </summary>
    private global::com.garratia.trash.TOIdCountPair gem_;
    public bool HasGem {
      get { return hasGem; }
    }
    public global::com.garratia.trash.TOIdCountPair Gem {
      get { return gem_ ?? global::com.garratia.trash.TOIdCountPair.DefaultInstance; }
    }
    
    /// <summary>
    /// The names array must stay sorted and aligned with the tags array, because MergeFrom finds a
    /// field name by binary search and uses the same index into the tags.
    /// </summary>
    private static readonly string[] _tOGemArticleFieldNames = new string[] { "gem" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits, OR'd with wire type 2 for length-delimited data:
    /// (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOGemArticleFieldTags = new uint[] { 10 };
    
    public const int AtcFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOGemArticle> Atc;
    
    /// <summary>
    /// gem is required, so the message counts as complete only when gem is set and the nested pair
    /// is complete too.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGem) return false;
        if (!Gem.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first stores this message's size in memoizedSerializedSize before
      // anything is written.
      int size = SerializedSize;
      string[] field_names = _tOGemArticleFieldNames;
      if (hasGem) {
        output.WriteMessage(1, field_names[0], Gem);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any other value is returned as it
    /// is.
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
    /// The size is the tag, plus a varint length, plus the nested bytes. A nested pair of 4 bytes
    /// gives 1 + 1 + 4 = 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Gem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only a gem that is present affects the hash, so two messages without gem hash the same.
      if (hasGem) hash ^= gem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGemArticle other = obj as TOGemArticle;
      if (other == null) return false;
      // Presence is compared before the values. When hasGem is true, gem_ is non-null, because
      // both setters reject null.
      if (hasGem != other.hasGem || (hasGem && !gem_.Equals(other.gem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gem", hasGem, gem_, writer);
    }
    
    public static TOGemArticle ParseFrom(pb::ByteString data) {
      // BuildParsed rejects input whose result is not complete, such as data with no gem field.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGemArticle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGemArticle ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGemArticle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGemArticle ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGemArticle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGemArticle ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first, then reads only that many bytes as the message.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGemArticle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGemArticle ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGemArticle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Read-only status is tracked by the builder's resultIsReadOnly flag, not by the message, so
    /// this only returns the instance.
    /// </summary>
    private TOGemArticle MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGemArticle prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGemArticle, Builder> {
      /// <summary>
      /// While this flag is true, result may be shared with the default instance, a prototype or an
      /// already built message, and must not be mutated.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGemArticle result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGemArticle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write. For example, new Builder(p) shares p, and a later SetGem call lands here,
      /// creates a new instance and merges p's gem into it, leaving p untouched. The flag is
      /// cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder again and would
      /// otherwise copy again.
      /// </summary>
      private TOGemArticle PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGemArticle original = result;
          result = new TOGemArticle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGemArticle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private result is copied so that the two builders
      /// never mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOGemArticle DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGemArticle.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes any later edit on this builder copy
      /// the result first, so the returned message stays as it is.
      /// </summary>
      public override TOGemArticle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGemArticle) {
          return MergeFrom((TOGemArticle) other);
        } else {
          // Messages of any other type are passed to the base builder's handling.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGemArticle other) {
        // Merging the default instance, compared by reference, adds nothing, so the method returns
        // before copying.
        if (other == global::com.garratia.trash.TOGemArticle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGem) {
          MergeGem(other.Gem);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    		PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input. A tag of 0 that comes with a field name is
        // looked up by name and turned into its numeric tag. Unknown names are handed to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGemArticleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGemArticleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an enclosing
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.garratia.trash.TOIdCountPair.Builder subBuilder = global::com.garratia.trash.TOIdCountPair.CreateBuilder();
              // Seeding the sub-builder with the existing gem makes a repeated field 1 merge into
              // the earlier value instead of replacing it.
              if (result.hasGem) {
                subBuilder.MergeFrom(Gem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The Gem setter goes through SetGem, which stores the nested result and sets
              // hasGem.
              Gem = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasGem {
        get { return result.hasGem; }
      }
      public global::com.garratia.trash.TOIdCountPair Gem {
        get { return result.Gem; }
        set { SetGem(value); }
      }
      public Builder SetGem(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = value;
        return this;
      }
      /// <summary>
      /// Uses Build rather than BuildPartial, so an incomplete nested builder is rejected here.
      /// </summary>
      public Builder SetGem(global::com.garratia.trash.TOIdCountPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGem(global::com.garratia.trash.TOIdCountPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default gem is combined field by field with value in a new copy.
        // Otherwise value is stored as it is, since there is nothing to merge with.
        if (result.hasGem &&
            result.gem_ != global::com.garratia.trash.TOIdCountPair.DefaultInstance) {
            result.gem_ = global::com.garratia.trash.TOIdCountPair.CreateBuilder(result.gem_).MergeFrom(value).BuildPartial();
        } else {
          result.gem_ = value;
        }
        result.hasGem = true;
        return this;
      }
      public Builder ClearGem() {
        PrepareBuilder();
        result.hasGem = false;
        // Resetting gem_ to null makes the Gem getter fall back to the default pair again.
        result.gem_ = null;
        return this;
      }
    }
    static TOGemArticle() {
      // Reading PBArticle.Descriptor runs that class's static initialization before this type is
      // used. The result of the comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBArtifact {
    
    #region Extensions
    internal static readonly object Descriptor;
    /// <summary>
    /// Adds no extensions to the registry it is given.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    static PBArtifact() {
      Descriptor = null;
    }
    #endregion
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612, 3021
