// Stand-in for the game's servers: reflection over the generated protocol classes (extensions, Req/Res pairs, fields, required fields).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A payload type carried in a container message (TOMessage, TKMessage, TOArticle, ...) under a number.</summary>
    public sealed class Ext
    {
        public Type Container, Payload;
        public int Number;
        internal object Field;
        internal MethodInfo Has, Get, Set;
    }

    /// <summary>A field of a generated message: name, value type (the item type for a list) and accessors.</summary>
    public sealed class Field
    {
        public string Name;
        public Type Type;
        public bool List;
        internal PropertyInfo Value, Present;
        internal MethodInfo Set, Clear;
        public bool IsMessage => typeof(IMessageLite).IsAssignableFrom(Type);
    }

    public static class Proto
    {
        static readonly object Sync = new object();
        public static readonly ExtensionRegistry Registry = ExtensionRegistry.CreateInstance();
        static readonly List<Ext> Exts = new List<Ext>();
        static readonly Dictionary<Type, Field[]> FieldCache = new Dictionary<Type, Field[]>();
        static readonly Dictionary<Type, HashSet<string>> RequiredCache = new Dictionary<Type, HashSet<string>>();

        static Proto()
        {
            Type[] types = typeof(TOMessage).Assembly.GetTypes();
            // The PB* classes assign the extensions' static fields when they register them.
            foreach (Type t in types)
                t.GetMethod("RegisterAllExtensions", BindingFlags.Public | BindingFlags.Static, new[] { typeof(ExtensionRegistry) })?.Invoke(null, new object[] { Registry });
            foreach (Type t in types)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    Type ft = f.FieldType;
                    if (!ft.IsGenericType || ft.GetGenericTypeDefinition() != typeof(GeneratedExtensionLite<,>)) continue;
                    object value = f.GetValue(null);
                    if (value == null) continue;
                    Type[] a = ft.GetGenericArguments();
                    Registry.Add((IGeneratedExtensionLite)value);
                    Exts.Add(new Ext
                    {
                        Container = a[0], Payload = a[1], Field = value,
                        Number = (int)ft.GetField("number", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(value),
                        Has = a[0].GetMethod("HasExtension").MakeGenericMethod(a[1]),
                        Get = a[0].GetMethod("GetExtension").MakeGenericMethod(a[1]),
                        Set = a[0].GetNestedType("Builder").GetMethod("SetExtension").MakeGenericMethod(a[1]),
                    });
                }
        }

        public static Ext ExtOf(Type payload, Type container) => Exts.FirstOrDefault(e => e.Payload == payload && e.Container == container);

        public static IEnumerable<Ext> ExtsOf(Type container) => Exts.Where(e => e.Container == container);

        /// <summary>The first extension set on an extendable message, or null.</summary>
        public static Ext Present(IMessageLite msg) => Exts.FirstOrDefault(e => e.Container == msg.GetType() && (bool)e.Has.Invoke(msg, new[] { e.Field }));

        public static IMessageLite Get(IMessageLite msg, Ext e) => (IMessageLite)e.Get.Invoke(msg, new[] { e.Field });

        public static object With(object builder, Ext e, IMessageLite value) => e.Set.Invoke(builder, new[] { e.Field, value });

        /// <summary>What a request is answered with: XReq (or X) gives XRes, else the Res at the next number, else the request's own type.</summary>
        public static Ext ResponseOf(Ext req)
        {
            string n = req.Payload.Name;
            string name = (n.EndsWith("Req") ? n.Substring(0, n.Length - 3) : n) + "Res";
            return Exts.FirstOrDefault(e => e.Container == req.Container && e.Payload.Name == name)
                ?? Exts.FirstOrDefault(e => e.Container == req.Container && e.Number == req.Number + 1 && e.Payload.Name.EndsWith("Res"))
                ?? req;
        }

        public static Field[] Fields(Type t)
        {
            lock (Sync)
            {
                if (FieldCache.TryGetValue(t, out Field[] cached)) return cached;
                Type b = t.GetNestedType("Builder");
                var list = new List<Field>();
                foreach (MethodInfo m in b.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length != 1) continue;
                    bool many = m.Name.StartsWith("AddRange");
                    if (!many && (!m.Name.StartsWith("Set") || m.Name == "SetExtension")) continue;
                    string name = m.Name.Substring(many ? 8 : 3);
                    PropertyInfo v = t.GetProperty(many ? name + "List" : name);
                    if (v == null || (!many && v.PropertyType != ps[0].ParameterType)) continue;
                    list.Add(new Field
                    {
                        Name = name, List = many, Type = many ? v.PropertyType.GetGenericArguments()[0] : v.PropertyType, Value = v,
                        Present = many ? null : t.GetProperty("Has" + name), Set = m, Clear = b.GetMethod("Clear" + name, Type.EmptyTypes),
                    });
                }
                return FieldCache[t] = list.ToArray();
            }
        }

        public static Field FieldOf(Type t, string name) => Fields(t).FirstOrDefault(f => f.Name == name);

        public static object Get(IMessageLite m, Field f) => f.Value.GetValue(m);

        public static object Get(IMessageLite m, string name) => FieldOf(m.GetType(), name) is Field f ? Get(m, f) : null;

        public static bool IsSet(IMessageLite m, Field f) =>
            f.List ? ((IEnumerable)Get(m, f)).Cast<object>().Any() : f.Present == null || (bool)f.Present.GetValue(m);

        public static object Builder(Type t) => t.GetMethod("CreateBuilder", Type.EmptyTypes).Invoke(null, null);

        public static object Builder(IMessageLite m) => m.GetType().GetMethod("ToBuilder", Type.EmptyTypes).Invoke(m, null);

        public static IMessageLite Build(object builder) => (IMessageLite)builder.GetType().GetMethod("BuildPartial", Type.EmptyTypes).Invoke(builder, null);

        public static void Put(object builder, Field f, object value)
        {
            if (f.List)
            {
                f.Clear.Invoke(builder, null);
                value = typeof(Enumerable).GetMethod("ToList").MakeGenericMethod(f.Type).Invoke(null, new[]
                    { typeof(Enumerable).GetMethod("Cast").MakeGenericMethod(f.Type).Invoke(null, new[] { value }) });
            }
            f.Set.Invoke(builder, new[] { value });
        }

        /// <summary>m with the named fields replaced (a list field takes any sequence of its items).</summary>
        public static T With<T>(T m, params (string name, object value)[] fields) where T : IMessageLite
        {
            object b = Builder(m);
            foreach (var (name, value) in fields) Put(b, FieldOf(m.GetType(), name), value);
            return (T)Build(b);
        }

        /// <summary>A message of type t, each field taken from source (null leaves it unset), with its required fields completed.</summary>
        public static IMessageLite Fill(Type t, Func<Field, object> source)
        {
            object b = Builder(t);
            foreach (Field f in Fields(t))
                if (source(f) is object v) Put(b, f, v);
            return Complete(Build(b));
        }

        /// <summary>The value of m's field that has f's name and type, if m has it set.</summary>
        public static object Find(IMessageLite m, Field f)
        {
            Field g = Fields(m.GetType()).FirstOrDefault(x => x.Name == f.Name && x.Type == f.Type && x.List == f.List);
            return g != null && IsSet(m, g) ? Get(m, g) : null;
        }

        /// <summary>Find, breadth-first through m and its set message fields (not into lists), down to depth levels.</summary>
        public static object Search(IMessageLite m, Field f, int depth)
        {
            var level = new List<IMessageLite> { m };
            for (int d = 0; d <= depth && level.Count > 0; d++)
            {
                foreach (IMessageLite x in level)
                    if (Find(x, f) is object v) return v;
                level = level.SelectMany(x => Fields(x.GetType()).Where(g => !g.List && g.IsMessage && IsSet(x, g)).Select(g => (IMessageLite)Get(x, g))).ToList();
            }
            return null;
        }

        public static bool Ready(IMessageLite m) => (bool)m.GetType().GetProperty("IsInitialized").GetValue(m);

        /// <summary>m with every unset required field given its default, recursively, so the client's Build() accepts it.</summary>
        public static IMessageLite Complete(IMessageLite m, int depth = 0)
        {
            if (depth > 8 || Ready(m)) return m;
            Type t = m.GetType();
            HashSet<string> required = Required(t, depth);
            object b = Builder(m);
            foreach (Field f in Fields(t))
            {
                if (f.List)
                {
                    if (!f.IsMessage) continue;
                    var items = ((IEnumerable)Get(m, f)).Cast<IMessageLite>().ToList();
                    if (items.Any(x => !Ready(x))) Put(b, f, items.Select(x => Complete(x, depth + 1)).ToList());
                }
                else if (IsSet(m, f))
                {
                    if (f.IsMessage && !Ready((IMessageLite)Get(m, f))) Put(b, f, Complete((IMessageLite)Get(m, f), depth + 1));
                }
                else if (required.Contains(f.Name)) Put(b, f, Default(f.Type, depth));
            }
            return Build(b);
        }

        static object Default(Type t, int depth)
        {
            if (t == typeof(string)) return "";
            if (t.IsEnum) return t.GetFields(BindingFlags.Public | BindingFlags.Static)[0].GetValue(null);
            if (typeof(IMessageLite).IsAssignableFrom(t)) return Complete((IMessageLite)t.GetProperty("DefaultInstance").GetValue(null), depth + 1);
            return Activator.CreateInstance(t);
        }

        /// <summary>The fields whose absence leaves a message of type t uninitialized: found by clearing each from a fully set one.</summary>
        static HashSet<string> Required(Type t, int depth)
        {
            lock (Sync)
            {
                if (RequiredCache.TryGetValue(t, out HashSet<string> cached)) return cached;
                Field[] single = Fields(t).Where(f => !f.List).ToArray();
                object full = Builder(t);
                foreach (Field f in single) Put(full, f, Default(f.Type, depth + 1));
                IMessageLite done = Build(full);
                var required = new HashSet<string>();
                foreach (Field f in single)
                {
                    object b = Builder(done);
                    f.Clear.Invoke(b, null);
                    if (!Ready(Build(b))) required.Add(f.Name);
                }
                return RequiredCache[t] = required;
            }
        }
    }
}
