// Stand-in for the Crestron SIMPL+ runtime: the base class of a SIMPL+ module, with its signal lists,
// the start of its threads, its error handling and its named waits. The module keeps nothing in NVRAM
// and opens no socket, so SplusStructureBase, SplusStructAttribute, SocketInfo and InitialParametersClass
// are plain stand-ins.
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;

namespace Crestron.Logos.SplusObjects
{
    public delegate void WaitFunction(object stateInfo);

    public abstract class SplusObject
    {
        readonly HashSet<string> pendingWaits = new HashSet<string>();

        // Held while a handler or a wait of the module runs, so that its threads take turns.
        internal readonly object Gate = new object();

        public readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        public readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        public readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        public readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();

        protected SplusStructureBase NVRAM;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { }

        public abstract object FunctionMain(object obj);

        public abstract void LogosSplusInitialize();

        public abstract void LogosSimplSharpInitialize();

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => new SplusExecutionContext();

        protected SplusExecutionContext SplusThreadStartCode(Wait wait) => new SplusExecutionContext();

        protected SplusExecutionContext SplusFunctionMainStartCode() => new SplusExecutionContext();

        protected void ObjectCatchHandler(Exception exception) => Console.Error.WriteLine(exception);

        protected void ObjectFinallyHandler() { }

        protected void ObjectFinallyHandler(object eventInfo) { }

        // Runs the callback once, ticks × 10 ms from now; a wait whose name is still pending starts nothing.
        protected void CreateWait(string name, int ticks, WaitFunction callback)
        {
            lock (pendingWaits)
            {
                if (!pendingWaits.Add(name))
                    return;
                var wait = new Wait(name, this);
                Functions.After(ticks, () =>
                {
                    lock (Gate)
                        callback(wait);
                });
            }
        }

        internal void RemoveWait(string name)
        {
            lock (pendingWaits)
                pendingWaits.Remove(name);
        }
    }

    public class Wait
    {
        readonly string name;
        readonly SplusObject owner;

        internal Wait(string name, SplusObject owner)
        {
            this.name = name;
            this.owner = owner;
        }

        public void RemoveFromList() => owner.RemoveWait(name);
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }

        public void PopulateCustomAttributeList(bool flag) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool flag1, bool flag2) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int count, SplusObject owner) { }

        public string ResolveHostName(string hostName) => hostName;
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }
}
