// Stand-in for ZeroC's Ice runtime for .NET 3.5.1 (namespace Ice), which no registry here serves.
// It holds only the members that the Glacier2 bindings, the router stand-in, the example and the tests
// call, and does their real work: proxies call servants over TCP with a wire format of its own
// (IceInternal.cs), or directly when the servant's adapter is active in the proxy's own communicator.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Ice
{
    public enum OperationMode { Normal, Nonmutating, Idempotent }

    public enum FormatType { DefaultFormat, CompactFormat, SlicedFormat }

    public enum DispatchStatus { DispatchOK, DispatchUserException, DispatchAsync }

    public record Identity(string name, string category);

    public class Current
    {
        public ObjectAdapter adapter;
        public Connection con;
        public Identity id;
        public string facet = "";
        public string operation;
        public OperationMode mode;
        public Dictionary<string, string> ctx = new Dictionary<string, string>();
        public int requestId;
    }

    public class ConnectionInfo
    {
        public string localAddress;
        public int localPort;
        public string remoteAddress;
        public int remotePort;
    }

    public abstract class Exception : System.Exception
    {
        protected Exception(System.Exception ex = null) : base(null, ex) {}

        public virtual string ice_name() => GetType().FullName.Replace(".", "::");

        public override string Message => ice_name();
    }

    public abstract class LocalException : Exception
    {
        protected LocalException(System.Exception ex = null) : base(ex) {}
    }

    public abstract class SystemException : Exception {}

    public abstract class UserException : Exception
    {
        protected UserException(System.Exception ex = null) : base(ex) {}

        public abstract void write__(IceInternal.BasicStream os__);

        public abstract void read__(IceInternal.BasicStream is__);

        protected abstract void writeImpl__(IceInternal.BasicStream os__);

        protected abstract void readImpl__(IceInternal.BasicStream is__);
    }

    public class SlicedData {}

    public class UnknownException : LocalException
    {
        public string unknown;

        public UnknownException(string unknown, System.Exception ex = null) : base(ex) { this.unknown = unknown; }

        public override string Message => ice_name() + ": " + unknown;
    }

    public class UnknownLocalException : UnknownException
    {
        public UnknownLocalException(string unknown) : base(unknown) {}
    }

    public class UnknownUserException : UnknownException
    {
        public UnknownUserException(string unknown, System.Exception ex = null) : base(unknown, ex) {}
    }

    public abstract class RequestFailedException : LocalException
    {
        public Identity id;
        public string facet;
        public string operation;

        protected RequestFailedException(Identity id, string facet, string operation)
        {
            this.id = id;
            this.facet = facet;
            this.operation = operation;
        }
    }

    public class ObjectNotExistException : RequestFailedException
    {
        public ObjectNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) {}
    }

    public class FacetNotExistException : RequestFailedException
    {
        public FacetNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) {}
    }

    public class OperationNotExistException : RequestFailedException
    {
        public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) {}
    }

    public class MarshalException : LocalException
    {
        public string reason;

        public MarshalException(string reason) { this.reason = reason; }
    }

    public class CollocationOptimizationException : LocalException {}

    public class ConnectFailedException : LocalException
    {
        public ConnectFailedException(System.Exception ex) : base(ex) {}
    }

    public delegate void AsyncCallback(AsyncResult r);

    public delegate void ExceptionCallback(Exception ex);

    public interface AsyncResult
    {
        object getCookie();
    }

    public interface AsyncResult<T> : AsyncResult
    {
        AsyncResult<T> whenCompleted(T cb, ExceptionCallback excb);
    }

    public interface AMDCallback
    {
        void ice_exception(System.Exception ex);
    }

    public interface Object
    {
        bool ice_isA(string s);
        bool ice_isA(string s, Current current__);
        string[] ice_ids();
        string[] ice_ids(Current current__);
        string ice_id();
        string ice_id(Current current__);
        void ice_ping(Current current__);
        DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__);
        DispatchStatus collocDispatch__(IceInternal.Direct request__);
    }

    public abstract class ObjectImpl : Object
    {
        public static readonly Current defaultCurrent = new Current();

        public static readonly string[] ids__ = { "::Ice::Object" };

        public static string ice_staticId() => ids__[0];

        public abstract bool ice_isA(string s);
        public abstract bool ice_isA(string s, Current current__);
        public abstract string[] ice_ids();
        public abstract string[] ice_ids(Current current__);
        public abstract string ice_id();
        public abstract string ice_id(Current current__);
        public abstract DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__);

        public virtual void ice_ping(Current current__) {}

        public DispatchStatus collocDispatch__(IceInternal.Direct request__) => request__.run(this);

        protected virtual void writeImpl__(IceInternal.BasicStream os__) {}

        protected virtual void readImpl__(IceInternal.BasicStream is__) {}

        public static void checkMode__(OperationMode expected, OperationMode received)
        {
            if(expected != received && !(expected == OperationMode.Idempotent && received == OperationMode.Nonmutating))
            {
                throw new MarshalException("operation mode " + received + " where " + expected + " was expected");
            }
        }

        public static DispatchStatus ice_isA___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            string id = inS__.startReadParams().readString();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeBool(obj__.ice_isA(id, current__));
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ping___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            obj__.ice_ping(current__);
            inS__.writeEmptyParams__();
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_id___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.startWriteParams__(FormatType.DefaultFormat).writeString(obj__.ice_id(current__));
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ids___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            StringSeqHelper.write(inS__.startWriteParams__(FormatType.DefaultFormat), obj__.ice_ids(current__));
            return DispatchStatus.DispatchOK;
        }
    }

    public interface ObjectPrx
    {
        bool ice_isA(string id__);
        bool ice_isA(string id__, Dictionary<string, string> context__);
        ObjectPrx ice_facet(string facet);
        Identity ice_getIdentity();
    }

    public class ObjectPrxHelperBase : ObjectPrx
    {
        public static readonly Dictionary<string, string> emptyContext_ = new Dictionary<string, string>();

        internal IceInternal.Reference reference__;
        private volatile bool collocationOptimized__ = true;

        public bool ice_isA(string id__) => ice_isA(id__, null);

        public bool ice_isA(string id__, Dictionary<string, string> context__) => getDelegate__(false).ice_isA(id__, context__);

        public ObjectPrx ice_facet(string facet) => new ObjectPrxHelperBase { reference__ = reference__.withFacet(facet) };

        public Identity ice_getIdentity() => reference__.identity;

        public override string ToString() => reference__.ToString();

        public void copyFrom__(ObjectPrx from) => reference__ = ((ObjectPrxHelperBase)from).reference__;

        public ObjectDel_ getDelegate__(bool ajax)
        {
            ObjectAdapter adapter = collocationOptimized__ ? reference__.communicator.findAdapter__(reference__) : null;
            if(adapter != null)
            {
                ObjectDelD_ d = createDelegateD__();
                d.setup__(reference__, adapter);
                return d;
            }
            ObjectDelM_ m = createDelegateM__();
            m.setup__(reference__);
            return m;
        }

        protected virtual ObjectDelM_ createDelegateM__() => new ObjectDelM_();

        protected virtual ObjectDelD_ createDelegateD__() => new ObjectDelD_();

        // Every proxy here is twoway: there is nothing to refuse.
        protected void checkTwowayOnly__(string name) {}

        protected void checkAsyncTwowayOnly__(string name) {}

        // No retries: a collocation refusal switches this proxy to the marshaled path, anything else is rethrown.
        protected void handleException__(ObjectDel_ d, LocalException ex, bool sleep, ref int cnt,
                                         Instrumentation.InvocationObserver obsv)
        {
            if(ex is CollocationOptimizationException)
            {
                collocationOptimized__ = false;
                return;
            }
            ExceptionDispatchInfo.Throw(ex);
        }

        protected void handleExceptionWrapper__(ObjectDel_ d, IceInternal.LocalExceptionWrapper ex,
                                                Instrumentation.InvocationObserver obsv) => ExceptionDispatchInfo.Throw(ex.get());

        protected void handleExceptionWrapperRelaxed__(ObjectDel_ d, IceInternal.LocalExceptionWrapper ex, bool sleep,
                                                       ref int cnt, Instrumentation.InvocationObserver obsv) => ExceptionDispatchInfo.Throw(ex.get());

        public void end__(AsyncResult r__, string operation)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, operation);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(UserException ex__)
                {
                    throw new UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }
    }

    public interface ObjectDel_
    {
        bool ice_isA(string id, Dictionary<string, string> context__);
    }

    public class ObjectDelM_ : ObjectDel_
    {
        protected IceInternal.RequestHandler handler__;

        internal void setup__(IceInternal.Reference reference) => handler__ = new IceInternal.RequestHandler(reference);

        public bool ice_isA(string id, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("ice_isA", OperationMode.Nonmutating, context__, null);
            outS__.startWriteParams(FormatType.DefaultFormat).writeString(id);
            outS__.invoke();
            return outS__.startReadParams().readBool();
        }
    }

    public class ObjectDelD_ : ObjectDel_
    {
        private IceInternal.Reference reference__;
        private ObjectAdapter adapter__;

        internal void setup__(IceInternal.Reference reference, ObjectAdapter adapter)
        {
            reference__ = reference;
            adapter__ = adapter;
        }

        protected void initCurrent__(ref Current current, string op, OperationMode mode, Dictionary<string, string> context)
        {
            current.adapter = adapter__;
            current.id = reference__.identity;
            current.facet = reference__.facet;
            current.operation = op;
            current.mode = mode;
            current.ctx = context ?? current.ctx;
            current.requestId = -1;
        }

        public bool ice_isA(string id, Dictionary<string, string> context__)
        {
            Current current__ = new Current();
            initCurrent__(ref current__, "ice_isA", OperationMode.Nonmutating, context__);
            return new IceInternal.Direct(current__, null).getServant().ice_isA(id, current__);
        }
    }

    public static class Util
    {
        public static Communicator initialize() => new Communicator();
    }

    public class Communicator
    {
        private readonly List<ObjectAdapter> adapters_ = new List<ObjectAdapter>();
        private readonly Dictionary<string, IceInternal.ClientConnection> connections_ =
            new Dictionary<string, IceInternal.ClientConnection>();

        public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints)
        {
            ObjectAdapter adapter = new ObjectAdapter(this, endpoints);
            lock(adapters_)
            {
                adapters_.Add(adapter);
            }
            return adapter;
        }

        public ObjectPrx stringToProxy(string s) => new ObjectPrxHelperBase { reference__ = IceInternal.Reference.parse(this, s) };

        public void destroy()
        {
            lock(adapters_)
            {
                adapters_.ForEach(a => a.destroy__());
                adapters_.Clear();
            }
            lock(connections_)
            {
                foreach(IceInternal.ClientConnection c in connections_.Values)
                {
                    c.close(null);
                }
                connections_.Clear();
            }
        }

        internal ObjectAdapter findAdapter__(IceInternal.Reference r)
        {
            lock(adapters_)
            {
                return adapters_.Find(a => a.active__ && a.host__ == r.host && a.port__ == r.port);
            }
        }

        internal IceInternal.ClientConnection connection__(IceInternal.Reference r)
        {
            string key = r.host + ":" + r.port;
            lock(connections_)
            {
                if(!connections_.TryGetValue(key, out IceInternal.ClientConnection c) || c.closed)
                {
                    c = new IceInternal.ClientConnection(this, r.host, r.port);
                    connections_[key] = c;
                }
                return c;
            }
        }
    }

    public class ObjectAdapter
    {
        private readonly Communicator communicator_;
        private readonly TcpListener listener_;
        private readonly Dictionary<(Identity, string), Object> servants_ = new Dictionary<(Identity, string), Object>();
        private readonly List<Connection> connections_ = new List<Connection>();
        internal readonly string host__;
        internal readonly int port__;
        internal volatile bool active__;

        internal ObjectAdapter(Communicator communicator, string endpoints)
        {
            communicator_ = communicator;
            (host__, int port) = IceInternal.Reference.endpoint(endpoints);
            listener_ = new TcpListener(Dns.GetHostAddresses(host__)[0], port);
            listener_.Start();
            port__ = ((IPEndPoint)listener_.LocalEndpoint).Port;
        }

        public ObjectPrx add(Object servant, Identity id) => addFacet(servant, id, "");

        public ObjectPrx addFacet(Object servant, Identity id, string facet)
        {
            lock(servants_)
            {
                // Registering an identity and facet pair that is already registered replaces the
                // earlier servant here, unlike Ice's ObjectAdapter, which throws
                // AlreadyRegisteredException.
                servants_[(id, facet)] = servant;
            }
            return createProxy(id).ice_facet(facet);
        }

        public Object remove(Identity id)
        {
            lock(servants_)
            {
                // An identity with no servant under the default facet gives null here, unlike Ice,
                // which throws NotRegisteredException.
                servants_.Remove((id, ""), out Object servant);
                return servant;
            }
        }

        public ObjectPrx createProxy(Identity id) =>
            new ObjectPrxHelperBase { reference__ = new IceInternal.Reference(communicator_, id, "", host__, port__) };

        public void activate()
        {
            if(active__)
            {
                return;
            }
            active__ = true;
            new Thread(() =>
            {
                try
                {
                    while(true)
                    {
                        Connection con = new Connection(this, listener_.AcceptTcpClient());
                        lock(connections_)
                        {
                            connections_.Add(con);
                        }
                        con.start__();
                    }
                }
                catch(System.Exception ex) when(ex is SocketException || ex is System.ObjectDisposedException ||
                                                ex is System.InvalidOperationException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        internal Communicator communicator__ => communicator_;

        internal Object find__(Current current)
        {
            lock(servants_)
            {
                if(servants_.TryGetValue((current.id, current.facet), out Object servant))
                {
                    return servant;
                }
                if(servants_.Keys.Any(k => k.Item1 == current.id))
                {
                    throw new FacetNotExistException(current.id, current.facet, current.operation);
                }
            }
            throw new ObjectNotExistException(current.id, current.facet, current.operation);
        }

        internal void destroy__()
        {
            active__ = false;
            listener_.Stop();
            lock(connections_)
            {
                connections_.ForEach(c => c.close__());
            }
        }
    }

    // The server side of a connection: it reads requests and dispatches each one on a thread of its own.
    public class Connection
    {
        private readonly ObjectAdapter adapter_;
        private readonly TcpClient client_;
        private readonly NetworkStream stream_;

        internal Connection(ObjectAdapter adapter, TcpClient client)
        {
            adapter_ = adapter;
            client_ = client;
            stream_ = client.GetStream();
        }

        public ConnectionInfo getInfo()
        {
            IPEndPoint local = (IPEndPoint)client_.Client.LocalEndPoint;
            IPEndPoint remote = (IPEndPoint)client_.Client.RemoteEndPoint;
            return new ConnectionInfo
            {
                localAddress = local.Address.ToString(), localPort = local.Port,
                remoteAddress = remote.Address.ToString(), remotePort = remote.Port
            };
        }

        internal void start__() => new Thread(() =>
        {
            try
            {
                while(true)
                {
                    IceInternal.BasicStream request = IceInternal.Frame.read(stream_, adapter_.communicator__, out int requestId, out _);
                    new Thread(() => dispatch(request, requestId)) { IsBackground = true }.Start();
                }
            }
            catch(System.Exception ex) when(ex is System.IO.IOException || ex is System.ObjectDisposedException)
            {
                close__();
            }
        }) { IsBackground = true }.Start();

        private void dispatch(IceInternal.BasicStream is__, int requestId)
        {
            Current current = IceInternal.Frame.readHeader(is__);
            current.adapter = adapter_;
            current.con = this;
            current.requestId = requestId;
            IceInternal.Incoming inS = new IceInternal.Incoming(this, current, is__);
            try
            {
                if(adapter_.find__(current).dispatch__(inS, current) != DispatchStatus.DispatchAsync && inS.claim__())
                {
                    inS.response__();
                }
            }
            catch(System.Exception ex)
            {
                if(inS.claim__())
                {
                    inS.exception__(ex);
                }
            }
        }

        internal void send__(int requestId, int status, IceInternal.BasicStream body)
        {
            try
            {
                IceInternal.Frame.write(stream_, requestId, status, body);
            }
            catch(System.Exception ex) when(ex is System.IO.IOException || ex is System.ObjectDisposedException)
            {
            }
        }

        internal void close__() => client_.Close();
    }

    public static class StringSeqHelper
    {
        public static void write(IceInternal.BasicStream os__, string[] v__)
        {
            os__.writeSize(v__ == null ? 0 : v__.Length);
            foreach(string s in v__ ?? new string[0])
            {
                os__.writeString(s);
            }
        }

        public static string[] read(IceInternal.BasicStream is__) =>
            Enumerable.Range(0, is__.readSize()).Select(i => is__.readString()).ToArray();
    }

    public static class ObjectProxySeqHelper
    {
        public static void write(IceInternal.BasicStream os__, ObjectPrx[] v__)
        {
            os__.writeSize(v__ == null ? 0 : v__.Length);
            foreach(ObjectPrx p in v__ ?? new ObjectPrx[0])
            {
                os__.writeProxy(p);
            }
        }

        public static ObjectPrx[] read(IceInternal.BasicStream is__) =>
            Enumerable.Range(0, is__.readSize()).Select(i => is__.readProxy()).ToArray();
    }
}

namespace Ice.Instrumentation
{
    public interface InvocationObserver
    {
        void detach();

        void failed(string exceptionName);
    }
}
