/*
 * DoWork calls the overridable Run in a loop until another thread calls Stop; the volatile flag
 * makes that change visible between threads.
 */
using System.Threading;

namespace PelneMex
{
    internal class CThread
    {
        private volatile bool m_bStop;  // Thread Stop flag.

        public void Stop()
        {
            m_bStop = true;
        }

        public void DoWork()
        {
            while (!m_bStop)
            {
                this.Run();
            }
        }

        public virtual void Run() { }
    }
}
