// Stand-in for Crestron's SIMPL+ runtime (Crestron.Logos.SplusObjects): not Crestron's code.
// Strings with a capacity, and the signals that join a module to the SIMPL program.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class CrestronString
    {
        string text = "";

        public CrestronString(int capacity, SplusObject owner) { Capacity = capacity; Owner = owner; }
        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner) : this(capacity, owner) { }

        internal int Capacity { get; }
        internal SplusObject Owner { get; }

        public void UpdateValue(CrestronString value) { Set(value.text); }

        internal string Text => text;

        internal void Set(string value)
        {
            lock (this) text = value.Length > Capacity ? value.Substring(0, Capacity) : value;
            Changed();
        }

        /// <summary>Cuts count characters from index (0-based) and returns them.</summary>
        internal string Cut(int index, int count)
        {
            string cut;
            lock (this) { cut = text.Substring(index, count); text = text.Remove(index, count); }
            return cut;
        }

        internal bool Contains(string value) { return text.Contains(value, StringComparison.Ordinal); }

        protected virtual void Changed() { }

        public static implicit operator CrestronString(string value)
        {
            var s = new CrestronString(int.MaxValue, null);
            s.text = value ?? "";
            return s;
        }

        public static explicit operator string(CrestronString value) { return value.text; }

        public static string operator +(CrestronString a, CrestronString b) { return a.text + b.text; }
        public static bool operator ==(CrestronString a, CrestronString b) { return a?.text == b?.text; }
        public static bool operator !=(CrestronString a, CrestronString b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is CrestronString s && s.text == text; }
        public override int GetHashCode() { return text.GetHashCode(); }
        public override string ToString() { return text; }
    }

    /// <summary>An input of the module; its place in its array is index - arrayBase + 1.</summary>
    public interface SplusInput
    {
        int ArrayPosition { get; }
    }

    public class DigitalInput : SplusInput
    {
        readonly SplusObject owner;
        /// <summary>
        /// This stub ignores the index, whereas Crestron's library uses it to place the input among
        /// the module's signals.
        /// </summary>
        public DigitalInput(uint index, SplusObject owner) { this.owner = owner; }
        public DigitalInput(uint index, uint arrayBase, SplusObject owner) : this(index, owner) { ArrayPosition = (int)(index - arrayBase + 1); }

        public int ArrayPosition { get; }
        public ushort Value { get; private set; }
        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalRelease { get; } = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalChange { get; } = new List<InputChangeHandlerWrapper>();

        /// <summary>The host drives the input high (push) or low (release).</summary>
        public void Receive(bool high)
        {
            ushort value = (ushort)(high ? 1 : 0);
            if (value == Value) return;
            Value = value;
            owner.Raise(high ? OnDigitalPush : OnDigitalRelease, this);
            owner.Raise(OnDigitalChange, this);
        }
    }

    public class AnalogInput : SplusInput
    {
        readonly SplusObject owner;
        public AnalogInput(uint index, SplusObject owner) { this.owner = owner; }
        public AnalogInput(uint index, uint arrayBase, SplusObject owner) : this(index, owner) { ArrayPosition = (int)(index - arrayBase + 1); }

        public int ArrayPosition { get; }
        public ushort UshortValue { get; private set; }
        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new List<InputChangeHandlerWrapper>();

        public void Receive(ushort value)
        {
            if (value == UshortValue) return;
            UshortValue = value;
            owner.Raise(OnAnalogChange, this);
        }
    }

    public class StringInput : CrestronString, SplusInput
    {
        public StringInput(uint index, int capacity, SplusObject owner) : base(capacity, owner) { }
        public StringInput(uint index, uint arrayBase, int capacity, SplusObject owner) : base(capacity, owner) { ArrayPosition = (int)(index - arrayBase + 1); }

        public int ArrayPosition { get; }
        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        /// <summary>The host sends a new value; a string input takes it whole.</summary>
        public virtual void Receive(string value)
        {
            Set(value);
            Owner.Raise(OnSerialChange, this);
        }
    }

    public class BufferInput : StringInput
    {
        public BufferInput(uint index, int capacity, SplusObject owner) : base(index, capacity, owner) { }

        /// <summary>A buffer input appends what arrives, up to its capacity, and keeps it.</summary>
        public override void Receive(string value)
        {
            lock (Owner.Sync)
            {
                lock (this) Set(Text + value.Substring(0, Math.Min(value.Length, Capacity - Text.Length)));
                Owner.WakeGatherers(this);
            }
            Owner.Raise(OnSerialChange, this);
        }
    }

    /// <summary>A digital or analog output: the host hears of each change of its value.</summary>
    public class ValueOutput
    {
        readonly SplusObject owner;
        ushort value;
        protected ValueOutput(SplusObject owner) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set
            {
                lock (this) { if (this.value == value) return; this.value = value; }
                owner.Notify(this, value);
            }
        }
    }

    public class DigitalOutput : ValueOutput
    {
        /// <summary>
        /// The index is ignored here, unlike Crestron's outputs, which use it as their signal
        /// position.
        /// </summary>
        public DigitalOutput(uint index, SplusObject owner) : base(owner) { }
    }

    public class AnalogOutput : ValueOutput
    {
        public AnalogOutput(uint index, SplusObject owner) : base(owner) { }
    }

    public class StringOutput : CrestronString
    {
        public StringOutput(uint index, SplusObject owner) : base(int.MaxValue, owner) { }
        protected override void Changed() { Owner.Notify(this, Text); }
    }

    public class UShortParameter
    {
        /// <summary>
        /// This stub ignores both arguments, so Value starts at 0 rather than at the value set for
        /// the parameter in the SIMPL program.
        /// </summary>
        public UShortParameter(uint index, SplusObject owner) { }
        public ushort Value { get; set; }
    }

    /// <summary>An array of signals, indexed from 1 to its size.</summary>
    public class InOutArray<T>
    {
        readonly T[] items;
        public InOutArray(int size, SplusObject owner) { items = new T[size]; }

        public int Size => items.Length;

        public T this[long index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }
    }
}
