// Stand-in for the SIMPL program that loads a module on a Crestron processor (the host): not
// Crestron's code. It creates one module, sets its parameters, starts it, carries signals to it
// by name (as in the SIMPL+ source, "$" for "__DOLLAR__", "[i]" for array element i) and
// reports every output change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Crestron.Logos.SplusObjects;

namespace SimplHost
{
    public sealed class ModuleHost
    {
        static readonly TimeSpan IdleTimeout = TimeSpan.FromSeconds(2);

        readonly SplusObject module;
        readonly Action<string> print;
        readonly Dictionary<string, object> inputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, UShortParameter> parameters = new Dictionary<string, UShortParameter>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<object, string> outputNames = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
        readonly List<KeyValuePair<string, string>> outputs = new List<KeyValuePair<string, string>>();

        /// <summary>Creates the module whose class name holds <paramref name="moduleName"/>, sets the
        /// PARAM=value parameters, initializes and starts it.</summary>
        public ModuleHost(string moduleName, IEnumerable<string> parameterSettings, Action<string> print = null)
        {
            this.print = print ?? (_ => { });
            var matches = typeof(SplusObject).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(SplusObject)) && t.Name.Contains(moduleName, StringComparison.OrdinalIgnoreCase))
                .ToList();
            if (matches.Count != 1)
                throw new ArgumentException(matches.Count == 0 ? "unknown module: " + moduleName
                    : "module name " + moduleName + " fits " + string.Join(", ", matches.Select(t => t.Name)));

            module = (SplusObject)Activator.CreateInstance(matches[0], moduleName, moduleName, CrestronStringEncoding.eEncodingASCII);
            module.OutputChanged += OnOutput;
            module.LogosSplusInitialize();
            FindSignals();
            foreach (var setting in parameterSettings)
            {
                var parts = setting.Split('=', 2);
                if (parts.Length == 2 && parameters.TryGetValue(parts[0], out var parameter) && ushort.TryParse(parts[1], out var value))
                    parameter.Value = value;
                else
                    this.print("unknown parameter or bad value: " + setting);
            }
            module.StartFunctionMain();
            module.InitializationComplete();
            WaitIdle();
        }

        /// <summary>One typed line: "NAME value", or "NAME" alone to push and release a digital input.</summary>
        public void Send(string line)
        {
            var parts = line.Split(' ', 2);
            if (!inputs.TryGetValue(parts[0], out var input))
            {
                print("unknown signal: " + parts[0]);
                return;
            }
            if (input is DigitalInput digital)
            {
                if (parts.Length == 1)
                {
                    digital.Receive(true);
                    WaitIdle();
                    digital.Receive(false);
                }
                else if (ushort.TryParse(parts[1], out var level)) digital.Receive(level != 0);
                else print("bad value for " + parts[0] + ": " + parts[1]);
            }
            else if (input is AnalogInput analog)
            {
                if (parts.Length == 2 && ushort.TryParse(parts[1], out var value)) analog.Receive(value);
                else print("bad value for " + parts[0] + ": " + (parts.Length == 2 ? parts[1] : ""));
            }
            else ((StringInput)input).Receive(Unescape(parts.Length == 2 ? parts[1] : ""));
            WaitIdle();
        }

        /// <summary>Waits (a bounded time) until the module is idle.</summary>
        public bool WaitIdle() { return module.WaitIdle(IdleTimeout); }

        /// <summary>Every output change so far, in order: name and value (a number, or the text).</summary>
        public IReadOnlyList<KeyValuePair<string, string>> Outputs
        {
            get { lock (outputs) return outputs.ToList(); }
        }

        /// <summary>The last value reported for an output, or null.</summary>
        public string Last(string name) { return All(name).LastOrDefault(); }

        /// <summary>The values reported for an output, in order.</summary>
        public List<string> All(string name)
        {
            lock (outputs) return outputs.Where(o => o.Key == name).Select(o => o.Value).ToList();
        }

        void OnOutput(object signal, object value)
        {
            var name = outputNames[signal];
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            lock (outputs) outputs.Add(new KeyValuePair<string, string>(name, text));
            print(name + " = " + (value is string ? "\"" + Escape(text) + "\"" : text));
        }

        void FindSignals()
        {
            foreach (var field in module.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var value = field.GetValue(module);
                var name = field.Name.Replace("__DOLLAR__", "$");
                if (value == null) continue;
                var type = value.GetType();
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(InOutArray<>))
                {
                    var size = (int)type.GetProperty("Size").GetValue(value);
                    var item = type.GetProperty("Item");
                    for (long i = 1; i <= size; i++) AddSignal(name + "[" + i + "]", item.GetValue(value, new object[] { i }));
                }
                else if (value is UShortParameter parameter) parameters[name] = parameter;
                else AddSignal(name, value);
            }
        }

        void AddSignal(string name, object signal)
        {
            if (signal is DigitalInput || signal is AnalogInput || signal is StringInput) inputs[name] = signal;
            else if (signal is ValueOutput || signal is StringOutput) outputNames[signal] = name;
        }

        static string Unescape(string text)
        {
            var result = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != '\\' || i + 1 == text.Length) { result.Append(text[i]); continue; }
                char next = text[++i];
                switch (next)
                {
                    case 'r': result.Append('\r'); break;
                    case 'n': result.Append('\n'); break;
                    case 't': result.Append('\t'); break;
                    case 'x' when i + 2 < text.Length && int.TryParse(text.AsSpan(i + 1, 2), NumberStyles.HexNumber, null, out var code):
                        result.Append((char)code);
                        i += 2;
                        break;
                    default: result.Append(next); break;
                }
            }
            return result.ToString();
        }

        static string Escape(string text)
        {
            var result = new StringBuilder();
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\r': result.Append("\\r"); break;
                    case '\n': result.Append("\\n"); break;
                    case '\t': result.Append("\\t"); break;
                    case '\\': result.Append("\\\\"); break;
                    case '"': result.Append("\\\""); break;
                    default:
                        if (c < ' ' || c > '~') result.Append("\\x").Append(((int)c).ToString("X2"));
                        else result.Append(c);
                        break;
                }
            }
            return result.ToString();
        }
    }
}
