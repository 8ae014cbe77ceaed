// Stand-in for the Crestron SIMPL+ runtime: the thread primitives, handed on to System.Threading.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection
    {
    }

    public class CEvent : EventWaitHandle
    {
        public CEvent() : base(false, EventResetMode.ManualReset) { }

        public bool Wait(int timeOutInMs) => WaitOne(timeOutInMs);
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();

        public void Close() => mutex.Close();

        public void ReleaseMutex() => mutex.ReleaseMutex();

        public bool WaitForMutex() => mutex.WaitOne();
    }
}
