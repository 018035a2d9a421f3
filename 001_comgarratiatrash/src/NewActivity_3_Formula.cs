/*
 * Defines an immutable Protocol Buffers lite message that holds two repeated lists of TOArticle,
 * field 1 ("from") and field 2 ("to"), together with a copy-on-write Builder that assembles it.
 * Parsing always runs through a new Builder: MergeFrom reads tags from the input and appends each
 * decoded element to the matching list, then the Builder freezes its instance and hands it out as
 * the message. Writing goes the other way: WriteTo emits each non-empty list under its field
 * number, using a size cached on the first computation. A single frozen empty instance is shared
 * as the default, as the starting point of every new Builder and as the marker for "nothing to
 * merge".
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewActivity_3_Formula : pb::GeneratedMessageLite<NewActivity_3_Formula, NewActivity_3_Formula.Builder> {
    private NewActivity_3_Formula() { }
    /// <summary>
    /// Frozen empty message; it is safe to share only because MakeReadOnly runs on it before any
    /// Builder can point at it.
    /// </summary>
    private static readonly NewActivity_3_Formula defaultInstance = new NewActivity_3_Formula().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because MergeFrom looks names up with Array.BinarySearch;
    /// each name pairs with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _newActivity3FormulaFieldNames = new string[] { "from", "to" };
    /// <summary>
    /// Each tag is the field number shifted left by three, OR the length-delimited wire type 2:
    /// field 1 gives 8|2 = 10, and field 2 gives 16|2 = 18.
    /// </summary>
    private static readonly uint[] _newActivity3FormulaFieldTags = new uint[] { 10, 18 };
    
    public const int FromFieldNumber = 1;
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> from_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public scg::IList<global::com.garratia.trash.TOArticle> FromList {
      get { return from_; }
    }
    public int FromCount {
      get { return from_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetFrom(int index) {
      return from_[index];
    }
    
    public const int ToFieldNumber = 2;
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> to_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public scg::IList<global::com.garratia.trash.TOArticle> ToList {
      get { return to_; }
    }
    public int ToCount {
      get { return to_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetTo(int index) {
      return to_[index];
    }
    
    public static NewActivity_3_Formula DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override NewActivity_3_Formula DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override NewActivity_3_Formula ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// True for empty lists; otherwise every element of both lists must report itself initialized,
    /// and the first failure stops the check.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOArticle element in FromList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOArticle element in ToList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so that later SerializedSize reads return the stored
      // value.
      CalcSerializedSize();
      string[] field_names = _newActivity3FormulaFieldNames;
      // An empty list writes nothing, so on the wire an empty list and an absent field look the
      // same.
      if (from_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], from_);
      }
      if (to_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], to_);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; 0 cannot serve that role because an empty message really has
    /// size 0.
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
    /// Each element costs its tag, a length prefix and its own size; for example, one "from"
    /// element of 5 bytes adds 1 + 1 + 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOArticle element in FromList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOArticle element in ToList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR makes the hash ignore element order while Equals compares by position; equal messages
      // still produce equal hashes.
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in from_)
        hash ^= i.GetHashCode();
      foreach(global::com.garratia.trash.TOArticle i in to_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or for any other type; otherwise both lists must match in length and,
    /// element by element, in order.
    /// </summary>
    public override bool Equals(object obj) {
      NewActivity_3_Formula other = obj as NewActivity_3_Formula;
      if (other == null) return false;
      if(from_.Count != other.from_.Count) return false;
      for (int ix=0; ix < from_.Count; ix++) {
        if(!from_[ix].Equals(other.from_[ix])) return false;
      }
      if(to_.Count != other.to_.Count) return false;
      for (int ix=0; ix < to_.Count; ix++) {
        if(!to_[ix].Equals(other.to_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("from", from_, writer);
      PrintField("to", to_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the whole input into it and finishes
    /// with BuildParsed.
    /// </summary>
    public static NewActivity_3_Formula ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_3_Formula ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Formula ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static NewActivity_3_Formula ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Formula ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_3_Formula ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then only that many bytes, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static NewActivity_3_Formula ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static NewActivity_3_Formula ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static NewActivity_3_Formula ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static NewActivity_3_Formula ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance; the Builder calls this when it
    /// hands out its result.
    /// </summary>
    private NewActivity_3_Formula MakeReadOnly() {
      from_.MakeReadOnly();
      to_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this frozen message until its first change forces a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NewActivity_3_Formula prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<NewActivity_3_Formula, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and therefore must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private NewActivity_3_Formula result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(NewActivity_3_Formula cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before every change: if result is shared, it swaps in a new mutable instance and
      /// copies the old contents into it, so already built messages never see later edits.
      /// </summary>
      private NewActivity_3_Formula PrepareBuilder() {
        if (resultIsReadOnly) {
          NewActivity_3_Formula original = result;
          result = new NewActivity_3_Formula();
          // The flag has to be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again; with the flag still set, that call would start another copy and never finish.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reaching the message through this property forces a private copy, since the caller may
      /// change it.
      /// </summary>
      protected override NewActivity_3_Formula MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Only points back at the shared default; nothing is cleared in place, so messages built
      /// earlier stay intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a mutable one is copied, so that the two Builders
      /// never edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override NewActivity_3_Formula DefaultInstanceForType {
        get { return global::com.garratia.trash.NewActivity_3_Formula.DefaultInstance; }
      }
      
      /// <summary>
      /// After the result is frozen, the flag is set so that the next change through this Builder
      /// copies it first and leaves the returned message unchanged.
      /// </summary>
      public override NewActivity_3_Formula BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is NewActivity_3_Formula) {
          return MergeFrom((NewActivity_3_Formula) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's elements after the existing ones and never replaces them;
      /// merging the default instance returns at once without making a copy.
      /// </summary>
      public override Builder MergeFrom(NewActivity_3_Formula other) {
        if (other == global::com.garratia.trash.NewActivity_3_Formula.DefaultInstance) return this;
        PrepareBuilder();
        if (other.from_.Count != 0) {
          result.from_.Add(other.from_);
        }
        if (other.to_.Count != 0) {
          result.to_.Add(other.to_);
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
        // Loops until ReadTag reports the end of input; each known field adds exactly one element
        // to its list.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name, so the name is
          // mapped to its binary tag; an unknown name is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_newActivity3FormulaFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _newActivity3FormulaFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer one;
              // the outer reader then carries on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tags 10 and 18 are fields 1 and 2, decoded as TOArticle messages and appended to
            // from_ and to_.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.from_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.to_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list after PrepareBuilder, so even reading it here copies a shared
      /// result, and changes to the list go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> FromList {
        get { return PrepareBuilder().from_; }
      }
      /// <summary>
      /// Reads without PrepareBuilder, so counting and indexing never trigger a copy.
      /// </summary>
      public int FromCount {
        get { return result.FromCount; }
      }
      public global::com.garratia.trash.TOArticle GetFrom(int index) {
        return result.GetFrom(index);
      }
      public Builder SetFrom(int index, global::com.garratia.trash.TOArticle value) {
        // The null check comes before PrepareBuilder, so a rejected value throws before the
        // Builder copies or changes anything.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.from_[index] = value;
        return this;
      }
      public Builder SetFrom(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.from_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFrom(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.from_.Add(value);
        return this;
      }
      public Builder AddFrom(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.from_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in the order they are enumerated, after any existing elements.
      /// </summary>
      public Builder AddRangeFrom(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.from_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy; a message built earlier keeps its elements.
      /// </summary>
      public Builder ClearFrom() {
        PrepareBuilder();
        result.from_.Clear();
        return this;
      }
      
      /// <summary>
      /// The "to" members repeat the "from" pattern for field 2.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> ToList {
        get { return PrepareBuilder().to_; }
      }
      public int ToCount {
        get { return result.ToCount; }
      }
      public global::com.garratia.trash.TOArticle GetTo(int index) {
        return result.GetTo(index);
      }
      public Builder SetTo(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.to_[index] = value;
        return this;
      }
      public Builder SetTo(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.to_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTo(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.to_.Add(value);
        return this;
      }
      public Builder AddTo(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.to_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTo(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.to_.Add(values);
        return this;
      }
      public Builder ClearTo() {
        PrepareBuilder();
        result.to_.Clear();
        return this;
      }
    }
    static NewActivity_3_Formula() {
      // Reading PBNewActivity.Descriptor makes that type run its static initialization before this
      // one is used; the comparison result itself is discarded.
      object.ReferenceEquals(com.garratia.trash.PBNewActivity.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
