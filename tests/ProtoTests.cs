/*
 * Three independent suites. ProtoMessageTests reflects over every concrete ProtoContract class in
 * role.Role's assembly. It fills each class with sample values through Sample and checks that
 * write, read and write again give the same bytes, and that default-valued fields read back
 * unchanged. ByteStreamTests writes each number type and a UTF string, rewinds, and reads them
 * back in both byte orders. FacadeTests registers commands, a proxy and a mediator on the shared
 * AppFacade, sends notifications, compares the order of the static log's entries, and removes what
 * it registered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PureMVC;
using Xunit;

// The protobuf message classes through ProtoBuf.Serializer.
public class ProtoMessageTests
{
    static IEnumerable<Type> Contracts()
    {
        // Only concrete, non-generic classes are kept, because Activator.CreateInstance needs
        // them.
        return typeof(role.Role).Assembly.GetTypes().Where(t => t.GetCustomAttribute<ProtoBuf.ProtoContractAttribute>() != null
            && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters);
    }

    static IEnumerable<PropertyInfo> Members(Type t)
    {
        // Only properties marked ProtoMember take part in filling and comparing.
        return t.GetProperties().Where(p => p.GetCustomAttribute<ProtoBuf.ProtoMemberAttribute>() != null);
    }

    static object Sample(Type t, int depth)
    {
        if (t == typeof(string)) return "s";
        if (t == typeof(bool)) return true;
        if (t == typeof(byte[])) return new byte[] { 1, 2 };
        // An enum takes its last declared value; other primitives take 7 converted to their type,
        // for example 7.0 for double.
        if (t.IsEnum) { Array v = Enum.GetValues(t); return v.GetValue(v.Length - 1); }
        if (t.IsPrimitive) return Convert.ChangeType(7, t);
        // Depth past 2 returns null, which stops recursion through nested messages; a type that is
        // not a contract also returns null, and its property is left unset.
        if (depth > 2 || t.GetCustomAttribute<ProtoBuf.ProtoContractAttribute>() == null) return null;
        object o = Activator.CreateInstance(t);
        foreach (PropertyInfo p in Members(t))
        {
            Type pt = p.PropertyType;
            // A List<T> gets one sample element added to the list its getter returns; a list left
            // null by the constructor throws here, and the test's catch reports it.
            bool list = pt.IsGenericType && pt.GetGenericTypeDefinition() == typeof(List<>);
            object v = Sample(list ? pt.GetGenericArguments()[0] : pt, depth + 1);
            if (v == null) continue;
            if (list) ((IList)p.GetValue(o)).Add(v);
            else if (p.CanWrite) p.SetValue(o, v);
        }
        return o;
    }

    static byte[] Write(object o)
    {
        MemoryStream ms = new MemoryStream();
        // NonGeneric serializes by the runtime type of o.
        ProtoBuf.Serializer.NonGeneric.Serialize(ms, o);
        return ms.ToArray();
    }

    static object Read(Type t, byte[] bytes)
    {
        return ProtoBuf.Serializer.NonGeneric.Deserialize(t, new MemoryStream(bytes));
    }

    [Fact]
    public void EveryMessageWithEveryFieldSetRoundTrips()
    {
        List<string> bad = new List<string>();
        int count = 0;
        foreach (Type t in Contracts())
        {
            count++;
            try
            {
                byte[] first = Write(Sample(t, 0));
                // Comparing bytes avoids needing Equals on the message classes: the first encoding
                // must match the encoding of what was read back.
                if (!first.SequenceEqual(Write(Read(t, first)))) bad.Add(t.FullName);
            }
            catch (Exception e) { bad.Add(t.FullName + ": " + e.Message); }
        }
        // Exceptions are collected per type rather than stopping the loop, so a single run lists
        // every failing type; the count floor stops an empty reflection result from passing.
        Assert.True(count > 1500, "contracts found: " + count);
        Assert.Empty(bad);
    }

    [Fact]
    public void EveryFieldLeftAtItsDefaultReadsBackUnchanged()
    {
        // A field equal to its DefaultValue is not written, so the initializer must give it back.
        List<string> bad = new List<string>();
        foreach (Type t in Contracts())
        {
            object fresh = Activator.CreateInstance(t);
            object back = Read(t, Write(fresh));
            // Only value types and strings are compared with Equals; reference-typed members are
            // skipped.
            foreach (PropertyInfo p in Members(t).Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                if (!Equals(p.GetValue(fresh), p.GetValue(back))) bad.Add(t.FullName + "." + p.Name);
        }
        Assert.Empty(bad);
    }
}

// The socket's framing and bit packing rest on ByteStream; isBigerEndian goes through BigerEndianUtil.
public class ByteStreamTests
{
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void NumbersAndTextReadBackInEitherByteOrder(bool bigerEndian)
    {
        ByteUtil.ByteStream s = new ByteUtil.ByteStream();
        s.isBigerEndian = bigerEndian;
        // The values include a negative, an unsigned value with its top bit set, a shift filling
        // the high bytes of a long, and a non-ASCII string.
        s.WriteShort(-2); s.WriteUShort(0xBC01); s.WriteInt(-123456); s.WriteUInt(0xDEADBEEF);
        s.WriteLong(-5L << 40); s.WriteUlong(ulong.MaxValue - 9); s.WriteFloat(1.25f); s.WriteDouble(-3.5); s.WriteUTF("héllo");
        s.Position = 0;
        Assert.Equal((short)-2, s.ReadShort());
        Assert.Equal((ushort)0xBC01, s.ReadUShort());
        Assert.Equal(-123456, s.ReadInt());
        Assert.Equal(0xDEADBEEF, s.ReadUInt());
        Assert.Equal(-5L << 40, s.ReadLong());
        Assert.Equal(ulong.MaxValue - 9, s.ReadUlong());
        Assert.Equal(1.25f, s.ReadFloat());
        Assert.Equal(-3.5, s.ReadDouble());
        Assert.Equal("héllo", s.ReadUTF());
        // bytesAvailable 0 shows that the reads consumed exactly what was written.
        Assert.Equal(0, s.bytesAvailable);
    }
}

// Notifications through AppFacade to commands and mediators.
public class FacadeTests
{
    /// <summary>
    /// Shared by every command and by the mediator; each test locks it while it clears and fills
    /// it.
    /// </summary>
    public static List<string> log = new List<string>();

    public class LogCommand : SimpleCommand
    {
        public override void Execute(INotification n) { log.Add("cmd " + n.Name + " " + n.Body); }
    }

    public class SecondCommand : SimpleCommand
    {
        public override void Execute(INotification n) { log.Add("second " + n.Body); }
    }

    public class Macro : MacroCommand
    {
        /// <summary>
        /// Sub-commands run in the order they are added, so LogCommand logs before SecondCommand.
        /// </summary>
        protected override void InitializeMacroCommand() { AddSubCommand(typeof(LogCommand)); AddSubCommand(typeof(SecondCommand)); }
    }

    public class NameProxy : Proxy
    {
        public NameProxy() : base("FacadeTestProxy") { }
        public override void OnRegister() { log.Add("proxy on"); }
        public override void OnRemove() { log.Add("proxy off"); }
    }

    // Like TestMonoModuleCommand: reaches a proxy through its own Facade, then removes itself.
    public class ProxyCommand : SimpleCommand
    {
        public override void Execute(INotification n)
        {
            // Only the first ft_proxy logs anything, because the command removes its own
            // registration, leaving the second send unhandled.
            log.Add("found " + (Facade.RetrieveProxy("FacadeTestProxy") as NameProxy != null));
            Facade.RemoveCommand(n.Name);
        }
    }

    public class Watcher : Mediator
    {
        public Watcher() : base("FacadeTestWatcher", "view") { }
        public override IList<string> ListNotificationInterests() { return new List<string> { "ft_a", "ft_b" }; }
        /// <summary>
        /// A null Type prints as empty, which gives the double space in "med ft_b 2  view".
        /// </summary>
        public override void HandleNotification(INotification n) { log.Add("med " + n.Name + " " + n.Body + " " + n.Type + " " + ViewComponent); }
        public override void OnRegister() { log.Add("med on"); }
        public override void OnRemove() { log.Add("med off"); }
    }

    [Fact]
    public void FacadeRoutesToCommandsAndMediatorsUntilRemoved()
    {
        lock (log)
        {
            log.Clear();
            AppFacade f = AppFacade.instance;
            f.RegisterMultiCommand(typeof(LogCommand), "ft_a", "ft_c");
            f.RegisterMediator(new Watcher());
            f.SendNotification("ft_a", 1, "t");
            f.SendNotification("ft_b", 2);
            f.SendNotification("ft_c", 3);
            f.SendNotification("ft_d", 4);
            f.RemoveMultiCommand("ft_a");
            f.RemoveMediator("FacadeTestWatcher");
            f.SendNotification("ft_a", 5);
            f.SendNotification("ft_c", 6);
            f.RemoveMultiCommand("ft_c");
            // ft_d reaches nothing. After the removals, ft_a 5 is heard by nothing, while ft_c 6
            // still reaches LogCommand; "med off" comes from the mediator's removal.
            Assert.Equal(new[] { "med on", "cmd ft_a 1", "med ft_a 1 t view", "med ft_b 2  view", "cmd ft_c 3", "med off", "cmd ft_c 6" }, log);
            Assert.False(f.HasMediator("FacadeTestWatcher"));
        }
    }

    [Fact]
    public void CommandsReachProxiesAndMacroRunsItsSubCommands()
    {
        lock (log)
        {
            log.Clear();
            AppFacade f = AppFacade.instance;
            f.RegisterProxy(new NameProxy());
            f.RegisterCommand("ft_proxy", typeof(ProxyCommand));
            f.RegisterCommand("ft_macro", typeof(Macro));
            f.SendNotification("ft_proxy");
            f.SendNotification("ft_proxy");
            f.SendNotification("ft_macro", 9);
            Assert.Same(f.RetrieveProxy("FacadeTestProxy"), f.GetProxy<NameProxy>("FacadeTestProxy"));
            f.RemoveProxy("FacadeTestProxy");
            f.RemoveCommand("ft_macro");
            Assert.Null(f.RetrieveProxy("FacadeTestProxy"));
            // Trace: registering the proxy logs "proxy on", the first ft_proxy logs "found True",
            // the macro logs its two entries, and RemoveProxy logs "proxy off".
            Assert.Equal(new[] { "proxy on", "found True", "cmd ft_macro 9", "second 9", "proxy off" }, log);
        }
    }
}
