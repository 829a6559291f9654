// Stand-in for a COM object's connection point, which the WelraVan and ConceptComTimeSurvey COM servers
// would hand in: it keeps the sinks that an event provider advises, so a caller can fire an event by calling
// each sink through the sink interface. Events<T>() does the COM runtime's part of creating the event provider.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ComEventSource : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        private int m_LastCookie;

        public Guid RequestedIid { get; private set; }

        public IEnumerable<object> Sinks
        {
            get { return this.m_Sinks.Values; }
        }

        public T Events<T>()
        {
            ComEventInterfaceAttribute attr = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T) Activator.CreateInstance(attr.EventProvider, this);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            this.RequestedIid = riid;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.m_Sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
