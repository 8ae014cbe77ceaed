// Stand-in for the Crestron SIMPL+ runtime: the module's strings and signals. The host drives the inputs
// and hears each change of an output.
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII,
    }

    // A SIMPL+ STRING: text of at most the length it was declared with; what goes past it is dropped.
    public class CrestronString
    {
        readonly int maxLength;
        string text = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner)
        {
            this.maxLength = maxLength;
        }

        public void UpdateValue(string value) => text = value.Length > maxLength ? value.Substring(0, maxLength) : value;

        public void UpdateValue(CrestronString value) => UpdateValue(value.text);

        public static string operator +(CrestronString left, string right) => left.text + right;

        public static bool operator ==(CrestronString left, CrestronString right) => left?.text == right?.text;

        public static bool operator !=(CrestronString left, CrestronString right) => !(left == right);

        public override bool Equals(object obj) => obj is CrestronString other && other.text == text;

        public override int GetHashCode() => text.GetHashCode();

        public override string ToString() => text;
    }

    public delegate object InputChangeHandler(object eventInfo);

    public class InputChangeHandlerWrapper
    {
        internal readonly InputChangeHandler Handler;

        // The flag is kept for the module's calls; the stand-in runs every handler the same way.
        public InputChangeHandlerWrapper(InputChangeHandler handler, bool flag)
        {
            Handler = handler;
        }
    }

    public class SignalEventArgs : EventArgs
    {
    }

    public class DigitalInput
    {
        readonly SplusObject owner;
        ushort value;

        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint index, SplusObject owner)
        {
            this.owner = owner;
        }

        // Set by the host: a change from 0 to 1 runs the push handlers.
        public ushort Value
        {
            get => value;
            set
            {
                bool pushed = this.value == 0 && value != 0;
                this.value = value;
                if (!pushed)
                    return;
                lock (owner.Gate)
                    foreach (var wrapper in OnDigitalPush)
                        wrapper.Handler(new SignalEventArgs());
            }
        }
    }

    public class StringInput
    {
        readonly SplusObject owner;
        readonly int maxLength;
        readonly CrestronString text;

        public StringInput(uint index, int maxLength, SplusObject owner)
        {
            this.owner = owner;
            this.maxLength = maxLength;
            text = new CrestronString(CrestronStringEncoding.eEncodingASCII, maxLength, owner);
        }

        // Set by the host, cut to the input's length.
        public string Value
        {
            get => text.ToString();
            set => text.UpdateValue(value);
        }

        public static explicit operator CrestronString(StringInput input)
        {
            var copy = new CrestronString(CrestronStringEncoding.eEncodingASCII, input.maxLength, input.owner);
            copy.UpdateValue(input.text);
            return copy;
        }
    }

    public class DigitalOutput
    {
        ushort value;

        public event Action<ushort> Changed;

        public DigitalOutput(uint index, SplusObject owner) { }

        public ushort Value
        {
            get => value;
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                Changed?.Invoke(value);
            }
        }
    }

    public class StringOutput
    {
        // null until the module first drives the output
        string value;

        public event Action<string> Changed;

        public StringOutput(uint index, SplusObject owner) { }

        public string Value => value;

        public void UpdateValue(string value)
        {
            if (this.value == value)
                return;
            this.value = value;
            Changed?.Invoke(value);
        }

        public void UpdateValue(CrestronString value) => UpdateValue(value.ToString());
    }
}
