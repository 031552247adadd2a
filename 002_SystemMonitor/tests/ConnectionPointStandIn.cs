using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using SystemMonitor;

namespace SystemMonitor.Tests
{
    /// <summary>
    /// Stands in for the control: its connection point container and the one connection point it
    /// hands out, keeping the sinks that are advised on it.
    /// </summary>
    class ConnectionPointStandIn : IConnectionPointContainer, IConnectionPoint
    {
        public readonly List<Guid> Asked = new List<Guid>();
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Asked.Add(riid);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new ArgumentException("cookie " + dwCookie + " is not advised");
            }
        }

        /// <summary>
        /// Raises an event on every advised sink, as the control does.
        /// </summary>
        public void Raise(Action<DISystemMonitorEvents> raise)
        {
            foreach (object sink in Sinks.Values.ToList())
            {
                raise((DISystemMonitorEvents)sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
