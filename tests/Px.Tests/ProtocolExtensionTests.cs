/*
 * Walks every extension field of the protocol assembly by reflection and checks it against the
 * wire format and the file classes that register it. A registry is first built from each static
 * class that has RegisterAllExtensions. Then, for each extension, the payload's default instance
 * is set on a fresh container, written out, and the leading tag decoded. That tag must equal the
 * declared field number with wire type 2, no container may use a number twice, and parsing the
 * bytes with each registry in turn must bring the extension back for exactly one of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests {
  public class ProtocolExtensionTests {
    // Every public static GeneratedExtensionLite field of the protocol assembly must be assigned, be written under
    // its XFieldNumber, be unique on its container, and be parsed back by exactly one file class's registry.
    [Fact]
    public void EveryExtensionRoundTripsThroughItsContainerAndOneFileClassRegistry() {
      Assembly asm = typeof(com.garratia.trash.TOMessage).Assembly;
      Dictionary<string, ExtensionRegistry> registries = asm.GetTypes()
        .Where(t => t.IsAbstract && t.IsSealed && t.GetMethod("RegisterAllExtensions") != null)
        .ToDictionary(t => t.FullName, t => {
          ExtensionRegistry r = ExtensionRegistry.CreateInstance();
          t.GetMethod("RegisterAllExtensions").Invoke(null, new object[] { r });
          return r;
        });
      foreach (string n in "Message Battle Article Garden NewActivity Activity Arena Character Dungeon Guild Mail Mission Store SuperWeapon".Split(' '))
        Assert.Contains("com.garratia.trash.PB" + n, registries.Keys);
      List<FieldInfo> fields = asm.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
        .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(GeneratedExtensionLite<,>)).ToList();
      Assert.NotEmpty(fields);
      var used = new HashSet<(Type, int)>();
      foreach (FieldInfo f in fields) {
        string name = f.DeclaringType.FullName + "." + f.Name;
        object ext = f.GetValue(null);
        Assert.True(ext != null, name + " is never assigned");
        Type[] args = f.FieldType.GetGenericArguments();
        MethodInfo create = args[0].GetMethod("CreateBuilder", Type.EmptyTypes);
        // The types are known only at run time, so builder, extension and payload go through
        // dynamic.
        dynamic payload = args[1].GetProperty("DefaultInstance").GetValue(null);
        var stream = new MemoryStream();
        ((dynamic) create.Invoke(null, null)).SetExtension((dynamic) ext, payload).BuildPartial().WriteTo(stream);
        byte[] bytes = stream.ToArray();
        int tag = 0;
        // Reads the leading varint, seven bits a byte, low bits first. Field 100 gives the tag 100
        // << 3 | 2 = 802, which is written 0xA2 0x06 and read back as 0x22 + (6 << 7) = 802.
        for (int i = 0; ; i++) { tag |= (bytes[i] & 0x7f) << (7 * i); if (bytes[i] < 0x80) break; }
        FieldInfo numberField = f.DeclaringType.GetField(f.Name + "FieldNumber");
        Assert.True(numberField != null, name + " has no " + f.Name + "FieldNumber");
        int number = (int) numberField.GetValue(null);
        Assert.True(tag == (number << 3 | 2), name + " is written as field " + (tag >> 3) + ", not " + number);
        // HashSet.Add returns false for a pair already seen, which fails the assertion.
        Assert.True(used.Add((args[0], number)), name + ": number " + number + " is used twice on " + args[0].Name);
        // Each registry parses the same bytes; only one that knows the extension turns its field
        // back into the extension.
        List<string> found = registries.Where(r =>
          (bool) ((dynamic) create.Invoke(null, null)).MergeFrom(bytes, r.Value).BuildPartial().HasExtension((dynamic) ext)).Select(r => r.Key).ToList();
        Assert.True(found.Count == 1, name + " is registered by " + found.Count + " file classes: " + string.Join(", ", found));
      }
    }
  }
}
