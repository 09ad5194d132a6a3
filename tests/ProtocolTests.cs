using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// The protocol layer: every message goes through ProtobufSerializer the way GALRALIX.Core.Util does it,
// and its bytes are compared with what protobuf-net builds from the [ProtoMember] attributes.
public class ProtocolTests
{
    // As Util.Serialize / Util.Deserialize<T> (003 GALRALIX/Core/Util.cs) do it.
    static byte[] Serialize(object instance)
    {
        using (var temp = new MemoryStream())
        {
            new ProtobufSerializer().Serialize(temp, instance);
            return temp.ToArray();
        }
    }

    static object Deserialize(byte[] bytes, Type type)
    {
        using (var temp = new MemoryStream(bytes))
            return new ProtobufSerializer().Deserialize(temp, null, type);
    }

    static readonly RuntimeTypeModel fromAttributes = RuntimeTypeModel.Create();

    static byte[] SerializeFromAttributes(object instance)
    {
        using (var temp = new MemoryStream())
        {
            fromAttributes.Serialize(temp, instance);
            return temp.ToArray();
        }
    }

    static readonly Type[] messages = typeof(Proto.ZPDesk).Assembly.GetTypes()
        .Where(t => t.IsClass && t.GetCustomAttribute<ProtoContractAttribute>() != null)
        .OrderBy(t => t.FullName).ToArray();

    // Every contract type the model knows writes exactly the bytes its attributes describe
    // (field numbers, wire types, enum values, defaults left out), for each value of each enum member,
    // and a filled one is read back with every value again; so does every enum at the root.
    [Fact]
    public void EveryMessageWritesTheBytesOfItsAttributes()
    {
        var failures = new List<string>();
        foreach (var type in messages)
        {
            object filled = Fill(type, 0);
            Compare(type.FullName, filled, failures);
            // every [ProtoMember] value, nested and repeated ones included, is the same again
            object received = Deserialize(Serialize(filled), type);
            if (received.GetType() != type || !SerializeFromAttributes(filled).SequenceEqual(SerializeFromAttributes(received)))
                failures.Add(type.FullName + " read back wrong");
            Compare(type.FullName + " (empty)", Activator.CreateInstance(type), failures);
            foreach (var p in Members(type).Where(p => p.PropertyType.IsEnum))
            {
                object one = Fill(type, 0);
                foreach (var value in Enum.GetValues(p.PropertyType))
                {
                    p.SetValue(one, value);
                    Compare(type.FullName + "." + p.Name + "=" + value, one, failures);
                }
            }
        }
        // an enum at the root is written in field 1 and read back
        foreach (var type in typeof(Proto.ZPDesk).Assembly.GetTypes().Where(t => t.IsEnum && t.Namespace.StartsWith("Proto")))
            foreach (var value in Enum.GetValues(type))
            {
                Compare(type.FullName + "=" + value, value, failures);
                if (!value.Equals(Deserialize(Serialize(value), type)))
                    failures.Add(type.FullName + "=" + value + " read back wrong");
            }
        Assert.True(failures.Count == 0, string.Join("\n", failures));
    }

    static void Compare(string what, object instance, List<string> failures)
    {
        byte[] ours = Serialize(instance), theirs = SerializeFromAttributes(instance);
        if (!ours.SequenceEqual(theirs))
            failures.Add(what + ": " + BitConverter.ToString(ours) + " vs " + BitConverter.ToString(theirs));
    }

    [Fact]
    public void UnknownTypeIsRefused()
    {
        var e = Assert.Throws<InvalidOperationException>(() => Serialize(new Unknown { x = 1 }));
        Assert.Contains("Type is not expected", e.Message);
        Assert.Throws<InvalidOperationException>(() => Deserialize(new byte[] { 8, 1 }, typeof(Unknown)));
    }

    [ProtoContract]
    public class Unknown { [ProtoMember(1)] public int x { get; set; } }

    static IEnumerable<PropertyInfo> Members(Type type) =>
        type.GetProperties().Where(p => p.GetCustomAttribute<ProtoMemberAttribute>() != null);

    static int counter;

    // A message with every member set away from its default; nested messages a few levels deep,
    // repeated members with two entries.
    static object Fill(Type type, int depth)
    {
        object obj = Activator.CreateInstance(type);
        foreach (var p in Members(type))
        {
            Type t = p.PropertyType;
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)p.GetValue(obj);
                Type item = t.GetGenericArguments()[0];
                if (!item.IsClass || item == typeof(string) || depth < 3)
                    for (int i = 0; i < 2; i++) list.Add(Value(item, depth));
            }
            else if (!t.IsClass || t == typeof(string) || depth < 3)
                p.SetValue(obj, Value(t, depth));
        }
        return obj;
    }

    static object Value(Type t, int depth)
    {
        counter++;
        if (t == typeof(int)) return counter % 3 == 0 ? -counter : counter * 37;
        if (t == typeof(bool)) return true;
        if (t == typeof(string)) return "s" + counter;
        if (t.IsEnum)
        {
            Array values = Enum.GetValues(t);
            return values.GetValue(values.Length - 1);
        }
        return Fill(t, depth + 1);
    }
}
