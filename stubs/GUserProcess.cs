// Stand-in for the maker's application server behind Telvovio.General.ApplicationClient.GUserProcess.
// The real server runs the application logic against the treasury's web services and databases; it
// is not rebuilt. CreateObject hands out a proxy for the asked interface that records each call,
// answers with what Answer registered, and computes nothing else.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Telvovio.General.ApplicationClient
{
    public class GUserProcess
    {
        private readonly List<Call> m_oCalls = new List<Call>();
        private readonly Dictionary<(Type, string), Func<object[], object>> m_oAnswers = new Dictionary<(Type, string), Func<object[], object>>();

        /// <summary>
        /// Every method call and property set that the application logic received, in order.
        /// </summary>
        public IReadOnlyList<Call> Calls
        {
            get { return m_oCalls; }
        }

        /// <summary>
        /// Registers the answer of one member (a method or a property) of an interface; the function
        /// gets the call's arguments and may fill its out and ref arguments in the array.
        /// </summary>
        public void Answer(Type rozhrani, string member, Func<object[], object> odpoved)
        {
            m_oAnswers[(rozhrani, member)] = odpoved;
        }

        public object CreateObject(Type type)
        {
            object proxy = DispatchProxy.Create(type, typeof(AppLogicProxy));
            ((AppLogicProxy)proxy).Init(this, type);
            return proxy;
        }

        public sealed record Call(Type Interface, string Member, object[] Arguments)
        {
            public override string ToString()
            {
                return $"{Interface.Name}.{Member}({string.Join(", ", Arguments.Select(Text))})";
            }

            private static string Text(object hodnota)
            {
                return hodnota switch
                {
                    null => "null",
                    string s => s,
                    IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
                    IEnumerable e => "[" + string.Join(", ", e.Cast<object>().Select(Text)) + "]",
                    _ => hodnota.ToString()
                };
            }
        }

        private class AppLogicProxy : DispatchProxy
        {
            private GUserProcess m_oProcess;
            private Type m_oType;

            internal void Init(GUserProcess process, Type type)
            {
                m_oProcess = process;
                m_oType = type;
            }

            protected override object Invoke(MethodInfo method, object[] args)
            {
                bool getter = method.IsSpecialName && method.Name.StartsWith("get_");
                bool setter = method.IsSpecialName && method.Name.StartsWith("set_");
                string member = getter || setter ? method.Name.Substring(4) : method.Name;
                if (!getter)
                {
                    m_oProcess.m_oCalls.Add(new Call(m_oType, member, (object[])args.Clone()));
                }
                if (setter)
                {
                    object hodnota = args[0];
                    m_oProcess.Answer(m_oType, member, _ => hodnota);
                    return null;
                }
                if (m_oProcess.m_oAnswers.TryGetValue((m_oType, member), out var odpoved))
                {
                    return odpoved(args);
                }
                return Prazdna(method.ReturnType);
            }

            /// <summary>
            /// The default of a type, but the framework's value types come back blank, not null.
            /// </summary>
            private static object Prazdna(Type type)
            {
                if (type == typeof(GString)) return new GString(null);
                if (type == typeof(GInt16)) return new GInt16(null);
                if (type == typeof(GInt32)) return new GInt32(null);
                if (type == typeof(GDate)) return new GDate(null);
                return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            }
        }
    }
}
