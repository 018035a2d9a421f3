// Replacement for JsonFx.Json, handing on to Newtonsoft.Json: parses with it and gives JsonFx 1.x's shapes (objects as Dictionary<string, object>, arrays typed by their common item type else object[], whole numbers as int or long, others as double), coerced to the type asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JsonFx.Json
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class JsonOptInAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonMemberAttribute : Attribute { }

    public static class JsonWriter
    {
        /// <summary>
        /// Member attributes are not applied here, since Newtonsoft writes every public property
        /// and field. JsonFx's writer, for a type marked JsonOptIn, writes only the members marked
        /// JsonMember.
        /// </summary>
        public static string Serialize(object value) => JsonConvert.SerializeObject(value);
    }

    public static class JsonReader
    {
        public static T Deserialize<T>(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return default;
            using var reader = new JsonTextReader(new System.IO.StringReader(value)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Double };
            var result = Coerce(typeof(T), Shape(JToken.ReadFrom(reader)));
            return result == null ? default : (T)result;
        }

        static object Shape(JToken token)
        {
            switch (token)
            {
                case JObject o:
                    var d = new Dictionary<string, object>();
                    foreach (var p in o.Properties()) d[p.Name] = Shape(p.Value);
                    return d;
                case JArray a:
                    var items = a.Select(Shape).ToList();
                    Type common = null;
                    bool set = false;
                    foreach (var v in items)
                    {
                        if (v == null) { if (common != null && common.IsValueType) common = null; set = true; }
                        else if (common != null && !common.IsAssignableFrom(v.GetType()))
                        {
                            if (v.GetType().IsAssignableFrom(common)) common = v.GetType();
                            else { common = null; set = true; }
                        }
                        else if (!set) { common = v.GetType(); set = true; }
                    }
                    var arr = Array.CreateInstance(common ?? typeof(object), items.Count);
                    for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                    return arr;
                case JValue v when v.Value is long l:
                    return l >= int.MinValue && l <= int.MaxValue ? (int)l : (object)l;
                case JValue v when v.Value is System.Numerics.BigInteger b:
                    return (double)b;
                case JValue v:
                    return v.Value;
                default:
                    return null;
            }
        }

        static object Coerce(Type type, object value)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (type.IsEnum) return value is string s ? Enum.Parse(type, s, true) : Enum.ToObject(type, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            if (type.IsArray && value is Array src)
            {
                var et = type.GetElementType();
                var arr = Array.CreateInstance(et, src.Length);
                for (int i = 0; i < src.Length; i++) arr.SetValue(Coerce(et, src.GetValue(i)), i);
                return arr;
            }
            if (value is Dictionary<string, object> dict)
            {
                var obj = Activator.CreateInstance(type);
                if (obj is IDictionary target)
                {
                    var vt = type.IsGenericType ? type.GetGenericArguments()[1] : typeof(object);
                    foreach (var kv in dict) target[kv.Key] = Coerce(vt, kv.Value);
                    return obj;
                }
                bool optIn = type.IsDefined(typeof(JsonOptInAttribute), true);
                foreach (var kv in dict)
                {
                    var m = type.GetMember(kv.Key, MemberTypes.Property | MemberTypes.Field, BindingFlags.Public | BindingFlags.Instance).FirstOrDefault();
                    if (m == null || optIn && !m.IsDefined(typeof(JsonMemberAttribute), true)) continue;
                    if (m is PropertyInfo p) p.SetValue(obj, Coerce(p.PropertyType, kv.Value));
                    else if (m is FieldInfo f) f.SetValue(obj, Coerce(f.FieldType, kv.Value));
                }
                return obj;
            }
            throw new InvalidCastException("JSON value " + value.GetType().Name + " can't be read as " + type.Name);
        }
    }
}
