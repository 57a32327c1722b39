/*
 * Uses reflection to check that every public instance member of each exported class in
 * Telvovio.Iissp.Client, apart from those in OwnLogic, only forwards. Each such member must make
 * one recorded call to the same-named member of its m_oAppLogic field's type, pass its arguments
 * in order, and return the logic's result and out values. Make gives each value a distinct number,
 * so a swapped or dropped value shows up. Faults from all clients are gathered and reported
 * together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Xunit;

namespace Telvovio.Iissp.Client.Tests
{
    public class ForwardingTests
    {
        /// <summary>
        /// Members with logic of their own, tested on their own.
        /// </summary>
        private static readonly HashSet<string> OwnLogic = new HashSet<string>
        {
            "GCEdsSmvs.EdsCallByDnp", "GInboxClient.InboxCeroStroDavka", "GInboxClient.InboxVykazDavka",
            "GInboxClient.InboxStskDavkaRez", "GInboxClient.InboxStskDavkaIK", "GInboxClient.get_KeepRows",
            "GInboxClient.get_IdInboxSsp", "GIisspBSpEkisVykaz.get_KeepRows"
        };

        /// <summary>
        /// Members that add a null argument of their own to the logic call.
        /// </summary>
        private static readonly HashSet<string> NullFixed = new HashSet<string>
        {
            "GIisspBEkisSpRez.GetHistory", "GIisspBEkisSpRezAkt.GetHistory", "GIisspBSpEkisRez.GetHistory",
            "GIisspNapocetCiselniku.LoadCiselniky", "GIisspNapocetCiselniku.ImportVse"
        };

        /// <summary>
        /// Counter behind Make, shared by every client in the run, so no Made value repeats.
        /// </summary>
        private int m_nNext;

        [Fact]
        public void EveryClientMemberPassesItsArgumentsToTheSameNamedLogicMemberAndReturnsItsResults()
        {
            var faults = new List<string>();
            foreach (Type clientType in typeof(GCEdsSmvs).Assembly.GetExportedTypes().Where(t => t.Namespace == "Telvovio.Iissp.Client" && !t.IsGenericTypeDefinition))
            {
                var process = new GUserProcess();
                object client = Activator.CreateInstance(clientType, process);
                Type logic = LogicType(clientType);
                // GetMethods also returns accessors such as get_X and set_X, so properties are
                // checked too. OwnLogic is keyed by the client's name, while NullFixed is keyed by
                // the declaring class.
                var members = clientType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .Where(m => m.DeclaringType != typeof(object) && !OwnLogic.Contains(clientType.Name + "." + m.Name)).ToList();
                if (members.Count == 0) faults.Add(clientType.Name + ": no member checked");
                foreach (MethodInfo member in members)
                {
                    string where = $"{clientType.Name}.{member.Name}({string.Join(", ", member.GetParameters().Select(p => p.ParameterType.Name))})";
                    int bools = member.GetParameters().Count(p => p.ParameterType == typeof(bool));
                    // One run per bool parameter, that parameter alone true, so a swapped or dropped
                    // flag shows.
                    for (int run = 0; run < Math.Max(1, bools); run++)
                    {
                        string fault = Check(process, client, logic, member, run);
                        if (fault != null) faults.Add(where + ": " + fault);
                    }
                }
            }
            Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
        }

        private string Check(GUserProcess process, object client, Type logic, MethodInfo member, int run)
        {
            ParameterInfo[] parameters = member.GetParameters();
            // Inherited interfaces are searched too, because GetMethods on an interface leaves out
            // their members. The logic member may take more parameters, and the shortest match
            // whose leading types agree is chosen.
            MethodInfo target = new[] { logic }.Concat(logic.GetInterfaces()).SelectMany(i => i.GetMethods())
                .Where(m => m.Name == member.Name && m.GetParameters().Length >= parameters.Length
                    && parameters.Select(p => p.ParameterType).SequenceEqual(m.GetParameters().Take(parameters.Length).Select(p => p.ParameterType)))
                .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            if (target == null) return "no logic member of that name and parameters";
            // The proxy records an accessor under its property name, so the get_ or set_ prefix is
            // cut off.
            string name = member.IsSpecialName ? member.Name.Substring(4) : member.Name;

            int flag = 0;
            // Out arguments start as null. The bool at position run among the bools is true, so
            // two bools give (true, false) and then (false, true).
            object[] args = parameters.Select(p => p.IsOut ? null : p.ParameterType == typeof(bool) ? flag++ == run : Make(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
            // Invoke writes ref and out results back into args, so a copy keeps what was sent.
            object[] sent = (object[])args.Clone();
            object expected = Make(target.ReturnType);
            // Each by-ref parameter of the logic member gets a fresh value. The answer writes it
            // into the proxy's array, and the test expects it back at the same position in the
            // client's array.
            var outs = target.GetParameters().Where(p => p.ParameterType.IsByRef).ToDictionary(p => p.Position, p => Make(p.ParameterType.GetElementType()));
            process.Answer(logic, name, a =>
            {
                foreach (var o in outs) a[o.Key] = o.Value;
                return expected;
            });

            // The process is shared by all members of the client, so only calls made after this
            // count are checked.
            int before = process.Calls.Count;
            object result = member.Invoke(client, args);

            // GString compares by text, but GInt16, GInt32, arrays and rows compare by reference,
            // so the client must return the very object the logic gave.
            if (!Equals(result, expected)) return $"returned {result}, logic gave {expected}";
            foreach (var o in outs)
            {
                if (!Equals(args[o.Key], o.Value)) return $"out/ref argument {o.Key} is not what the logic gave";
            }
            var calls = process.Calls.Skip(before).ToList();
            // The proxy records no getter reads, so a getter that forwards leaves no call.
            if (member.Name.StartsWith("get_") && member.IsSpecialName) return calls.Count == 0 ? null : "a getter made a call";
            if (calls.Count != 1) return $"{calls.Count} logic calls";
            GUserProcess.Call call = calls[0];
            if (call.Interface != logic || call.Member != name) return "called " + call;
            // Extra trailing arguments are allowed only for members in NullFixed, and then only as
            // nulls.
            if (!call.Arguments.Take(sent.Length).SequenceEqual(sent)) return "logic got " + call;
            if (call.Arguments.Length > sent.Length
                && (!NullFixed.Contains(member.DeclaringType.Name + "." + member.Name) || call.Arguments.Skip(sent.Length).Any(a => a != null)))
            {
                return "logic got more arguments: " + call;
            }
            return null;
        }

        private static Type LogicType(Type clientType)
        {
            // GetField with NonPublic does not find private fields declared in a base class, so
            // each base type is asked in turn.
            for (Type t = clientType; t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField("m_oAppLogic", BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return field.FieldType;
            }
            throw new InvalidOperationException(clientType.Name + " has no m_oAppLogic");
        }

        /// <summary>
        /// A value of the type that no other call of the test gives.
        /// </summary>
        private object Make(Type t)
        {
            int n = ++m_nNext;
            if (t == typeof(void)) return null;
            if (t == typeof(string)) return "s" + n;
            if (t == typeof(int)) return n;
            if (t == typeof(short)) return (short)n;
            if (t == typeof(bool)) return true;
            if (t == typeof(char)) return (char)('A' + n % 26);
            if (t == typeof(GString)) return new GString("g" + n);
            if (t == typeof(GInt16)) return new GInt16((short)n);
            if (t == typeof(GInt32)) return new GInt32(n);
            if (t.IsEnum) return Enum.ToObject(t, n);
            if (t == typeof(XmlNode)) return new XmlDocument().CreateElement("e" + n);
            if (typeof(Delegate).IsAssignableFrom(t)) return Expression.Lambda(t, Expression.Empty()).Compile();
            if (t.IsArray)
            {
                Array array = Array.CreateInstance(t.GetElementType(), 1);
                array.SetValue(Make(t.GetElementType()), 0);
                return array;
            }
            // A row type has no public constructor, so a row nested beside a SeznamDataTable comes
            // from that table's NewRow. Other types use a parameterless constructor or, if there
            // is none, an uninitialized object.
            Type table = typeof(DataRow).IsAssignableFrom(t) ? t.DeclaringType?.GetNestedType("SeznamDataTable") : null;
            if (table != null) return ((DataTable)Activator.CreateInstance(table)).NewRow();
            return t.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : RuntimeHelpers.GetUninitializedObject(t);
        }
    }
}
