// Stand-in for Crestron's SIMPL+ runtime (Crestron.Logos.SplusObjects): not Crestron's code.
// The module base class, as the compiled modules call it: one thread of a module runs at a
// time (its "turn"), events and waits run on their own threads, and the host can tell when
// the module is idle.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs
    {
        public SignalEventArgs(SplusInput signal) { Signal = signal; }
        public SplusInput Signal { get; }
    }

    public class InputChangeHandlerWrapper
    {
        public InputChangeHandlerWrapper(Func<object, object> handler, bool isAsync) { Handler = handler; }
        internal Func<object, object> Handler { get; }
    }

    public class Wait
    {
        internal Wait(SplusObject owner, string name) { Owner = owner; Name = name; }
        internal SplusObject Owner { get; }
        internal string Name { get; }
        public void RemoveFromList() { Owner.RemoveWait(this); }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isVolatile, bool isNonVolatile) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject __caller__) { Owner = __caller__; }
        public SplusStructureBase(SplusObject __caller__, bool bIsStructureVolatile) : this(__caller__) { }
        public SplusObject Owner { get; }
        public void PopulateCustomAttributeList(bool isNvram) { }
    }

    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        [ThreadStatic] static SplusObject current;
        readonly SemaphoreSlim turn = new SemaphoreSlim(1, 1);
        readonly ManualResetEventSlim initialized = new ManualResetEventSlim();
        readonly ManualResetEventSlim mainStarted = new ManualResetEventSlim();
        readonly Dictionary<string, Wait> waits = new Dictionary<string, Wait>();
        internal readonly object Sync = new object();
        readonly List<(CrestronString Buffer, string Delimiter)> Gatherers = new List<(CrestronString, string)>();
        int busy;

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();
        protected SplusStructureBase NVRAM;

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType) { }

        /// <summary>Every output change: the signal and its new value (ushort or string).</summary>
        public event Action<object, object> OutputChanged;

        public abstract void LogosSplusInitialize();

        public virtual object FunctionMain(object __obj__) { return __obj__; }

        internal static SplusObject Current => current;

        internal void Notify(object signal, object value) { OutputChanged?.Invoke(signal, value); }

        // ---- the module's turn ----
        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return TakeTurn(); }
        protected SplusExecutionContext SplusThreadStartCode(Wait wait) { return TakeTurn(); }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            var context = TakeTurn();
            mainStarted.Set();
            return context;
        }

        SplusExecutionContext TakeTurn()
        {
            turn.Wait();
            current = this;
            return new SplusExecutionContext();
        }

        protected void ObjectFinallyHandler(SignalEventArgs args) { turn.Release(); }
        protected void ObjectFinallyHandler() { turn.Release(); }

        protected void ObjectCatchHandler(Exception e)
        {
            Console.WriteLine("Exception in " + GetType().Name + ": " + e.GetType().Name + ": " + e.Message);
        }

        /// <summary>Gives the turn up while <paramref name="waitOutside"/> runs, then takes it back.</summary>
        internal void YieldTurn(Action waitOutside)
        {
            turn.Release();
            try { waitOutside(); }
            finally { turn.Wait(); current = this; }
        }

        protected void WaitForInitializationComplete() { YieldTurn(() => initialized.Wait()); }

        // ---- events and waits, each on its own thread ----
        internal void Dispatch(Action work)
        {
            lock (Sync) busy++;
            var thread = new Thread(() =>
            {
                try { work(); }
                finally { lock (Sync) { busy--; Monitor.PulseAll(Sync); } }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        internal void Raise(List<InputChangeHandlerWrapper> handlers, SplusInput signal)
        {
            foreach (var wrapper in handlers.ToArray())
                Dispatch(() => wrapper.Handler(new SignalEventArgs(signal)));
        }

        protected void CreateWait(string name, int time, WaitFunction callback)
        {
            Wait wait;
            lock (waits)
            {
                if (waits.ContainsKey(name)) return;
                wait = new Wait(this, name);
                waits[name] = wait;
            }
            var timer = new Thread(() =>
            {
                Thread.Sleep(time * 10);
                lock (waits) if (!waits.TryGetValue(name, out var pending) || pending != wait) return;
                Dispatch(() => callback(wait));
            });
            timer.IsBackground = true;
            timer.Start();
        }

        protected void CancelWait(string name)
        {
            lock (waits) waits.Remove(name);
        }

        internal void RemoveWait(Wait wait)
        {
            lock (waits) if (waits.TryGetValue(wait.Name, out var w) && w == wait) waits.Remove(wait.Name);
        }

        /// <summary>Gather's wait: counts the thread as idle until the buffer holds the delimiter.</summary>
        internal void WaitForDelimiter(CrestronString buffer, string delimiter)
        {
            lock (Sync)
            {
                if (buffer.Contains(delimiter)) return;
                var entry = (buffer, delimiter);
                Gatherers.Add(entry);
                busy--;
                Monitor.PulseAll(Sync);
                while (Gatherers.Contains(entry)) Monitor.Wait(Sync);
            }
        }

        /// <summary>Called with Sync held when a buffer grows: wakes (and counts as busy) its gatherers.</summary>
        internal void WakeGatherers(CrestronString buffer)
        {
            foreach (var entry in Gatherers.ToArray())
            {
                if (entry.Buffer != (object)buffer || !buffer.Contains(entry.Delimiter)) continue;
                Gatherers.Remove(entry);
                busy++;
            }
            Monitor.PulseAll(Sync);
        }

        // ---- what the host calls ----
        /// <summary>Runs FunctionMain on its own thread and returns once it has finished or first given up its turn.</summary>
        public void StartFunctionMain()
        {
            var main = new Thread(() => { try { FunctionMain(null); } finally { mainStarted.Set(); } });
            main.IsBackground = true;
            main.Start();
            mainStarted.Wait();
            turn.Wait();
            turn.Release();
        }

        public void InitializationComplete() { initialized.Set(); }

        /// <summary>Waits until every handler started by an input or a wait has ended or waits in Gather.</summary>
        public bool WaitIdle(TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            lock (Sync)
            {
                while (busy > 0)
                {
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return false;
                    Monitor.Wait(Sync, left);
                }
            }
            return true;
        }

        // ---- functions on the module ----
        protected void Print(string format, params object[] args)
        {
            // Fills the format with .NET composite placeholders ({0}, {1}) rather than the %d and
            // %s specifiers that SIMPL+ Print takes, and trims trailing line breaks before writing
            // to the console.
            Console.WriteLine(string.Format(format, args).TrimEnd('\r', '\n'));
        }

        protected void MakeString(CrestronString dest, string format, params object[] args)
        {
            // Formats with .NET composite placeholders ({0}) rather than the %d and %s specifiers
            // of SIMPL+ MakeString; the result is still cut to the destination's capacity.
            dest.UpdateValue(string.Format(format, args));
        }

        protected int Mod(int a, int b) { return a % b; }
    }
}
