// Replacement for the protobuf lite runtime (Google.ProtocolBuffers), not served by NuGet: repeated-field lists (Google.ProtocolBuffers.Collections).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections {
  public interface IPopsicleList<T> : IList<T> { void Add(IEnumerable<T> collection); }

  // A list that can be frozen: after MakeReadOnly every change throws NotSupportedException.
  public sealed class PopsicleList<T> : IPopsicleList<T> {
    private readonly List<T> items = new List<T>();
    private bool readOnly;

    public PopsicleList() { }

    public void MakeReadOnly() { readOnly = true; }

    private void CheckWritable() {
      if (readOnly) throw new NotSupportedException("List is read-only");
    }

    /// <summary>
    /// Null items are stored here, unlike the library's PopsicleList, which throws
    /// ArgumentNullException when a null element of a reference type is added.
    /// </summary>
    public void Add(T item) { CheckWritable(); items.Add(item); }
    public void Add(IEnumerable<T> collection) { CheckWritable(); items.AddRange(collection); }
    public void Clear() { CheckWritable(); items.Clear(); }
    public int Count { get { return items.Count; } }

    public T this[int index] {
      get { return items[index]; }
      set { CheckWritable(); items[index] = value; }
    }

    public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
    public int IndexOf(T item) { return items.IndexOf(item); }
    public void Insert(int index, T item) { CheckWritable(); items.Insert(index, item); }
    public void RemoveAt(int index) { CheckWritable(); items.RemoveAt(index); }
    public bool Contains(T item) { return items.Contains(item); }
    public void CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
    public bool IsReadOnly { get { return readOnly; } }
    public bool Remove(T item) { CheckWritable(); return items.Remove(item); }
    IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
  }

  public static class Lists {
    public static IList<T> AsReadOnly<T>(IList<T> list) { return new ReadOnlyCollection<T>(list); }
  }
}
