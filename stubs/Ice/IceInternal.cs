// Stand-in for ZeroC's Ice runtime for .NET 3.5.1 (namespaces IceInternal, IceUtilInternal, Ice for Ice::Router):
// streams, requests, replies and connections. The wire format is the stand-in's own: a frame is a length,
// a request id, a status (-1 in requests) and the body that BasicStream wrote.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace IceInternal
{
    public class BasicStream
    {
        private readonly MemoryStream buf_;
        private readonly BinaryWriter writer_;
        private readonly BinaryReader reader_;
        private readonly Ice.Communicator communicator_;

        public BasicStream(Ice.Communicator communicator, byte[] data = null)
        {
            communicator_ = communicator;
            buf_ = data == null ? new MemoryStream() : new MemoryStream(data);
            writer_ = new BinaryWriter(buf_, Encoding.UTF8);
            reader_ = new BinaryReader(buf_, Encoding.UTF8);
        }

        internal byte[] bytes__() => buf_.ToArray();

        public void writeBool(bool v) => writer_.Write(v);

        public bool readBool() => reader_.ReadBoolean();

        public void writeInt(int v) => writer_.Write(v);

        public int readInt() => reader_.ReadInt32();

        public void writeLong(long v) => writer_.Write(v);

        public long readLong() => reader_.ReadInt64();

        public void writeSize(int v) => writer_.Write(v);

        public int readSize() => reader_.ReadInt32();

        public void writeString(string v) => writer_.Write(v ?? "");

        public string readString() => reader_.ReadString();

        public void writeProxy(Ice.ObjectPrx v) => writeString(v == null ? "" : v.ToString());

        public Ice.ObjectPrx readProxy()
        {
            string s = readString();
            return s.Length == 0 ? null : communicator_.stringToProxy(s);
        }

        public void startWriteSlice(string typeId, int compactId, bool last) => writeString(typeId);

        public void endWriteSlice() {}

        public void startReadSlice() => readString();

        public void endReadSlice() {}

        public void startWriteException(Ice.SlicedData data) {}

        public void endWriteException() {}

        public void startReadException() {}

        public Ice.SlicedData endReadException(bool preserve) => null;

        public void writeUserException(Ice.UserException ex)
        {
            writeString("::" + ex.ice_name());
            ex.write__(this);
        }

        // Rebuilds the user exception from its type id (::Glacier2::X is Glacier2.X) and throws it.
        public void throwException()
        {
            string typeId = readString();
            string name = typeId.Substring(2).Replace("::", ".");
            System.Type type = System.AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            if(type == null || !type.IsSubclassOf(typeof(Ice.UserException)))
            {
                throw new Ice.UnknownUserException(typeId);
            }
            Ice.UserException ex = (Ice.UserException)System.Activator.CreateInstance(type);
            ex.read__(this);
            throw ex;
        }
    }

    internal static class Frame
    {
        internal static void write(NetworkStream stream, int requestId, int status, BasicStream body)
        {
            byte[] data = body.bytes__();
            BasicStream frame = new BasicStream(null);
            frame.writeInt(data.Length + 8);
            frame.writeInt(requestId);
            frame.writeInt(status);
            byte[] bytes = frame.bytes__().Concat(data).ToArray();
            lock(stream)
            {
                stream.Write(bytes);
            }
        }

        internal static BasicStream read(NetworkStream stream, Ice.Communicator communicator, out int requestId, out int status)
        {
            byte[] size = new byte[4];
            stream.ReadExactly(size);
            // The length prefix is used as it stands, with no upper bound, unlike Ice, which
            // refuses a message larger than Ice.MessageSizeMax with MemoryLimitException.
            byte[] data = new byte[System.BitConverter.ToInt32(size)];
            stream.ReadExactly(data);
            BasicStream s = new BasicStream(communicator, data);
            requestId = s.readInt();
            status = s.readInt();
            return s;
        }

        internal static BasicStream writeHeader(Reference r, string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            BasicStream os = new BasicStream(null);
            os.writeString(r.identity.name);
            os.writeString(r.identity.category);
            os.writeString(r.facet);
            os.writeString(operation);
            os.writeInt((int)mode);
            context = context ?? Ice.ObjectPrxHelperBase.emptyContext_;
            os.writeSize(context.Count);
            foreach(KeyValuePair<string, string> e in context)
            {
                os.writeString(e.Key);
                os.writeString(e.Value);
            }
            return os;
        }

        internal static Ice.Current readHeader(BasicStream s)
        {
            Ice.Current current = new Ice.Current();
            current.id = new Ice.Identity(s.readString(), s.readString());
            current.facet = s.readString();
            current.operation = s.readString();
            current.mode = (Ice.OperationMode)s.readInt();
            for(int n = s.readSize(); n > 0; --n)
            {
                current.ctx[s.readString()] = s.readString();
            }
            return current;
        }

        // Reply status: 0 results, 1 user exception, 2-4 object, facet or operation not existing, 5-7 unknown local,
        // user or other exception. Returns whether the call succeeded (false: a user exception follows).
        internal static bool readReply(BasicStream s, int status)
        {
            if(status == 0 || status == 1)
            {
                return status == 0;
            }
            if(status <= 4)
            {
                Ice.Identity id = new Ice.Identity(s.readString(), s.readString());
                string facet = s.readString();
                string operation = s.readString();
                throw status == 2 ? new Ice.ObjectNotExistException(id, facet, operation) :
                      status == 3 ? new Ice.FacetNotExistException(id, facet, operation) :
                                    (Ice.LocalException)new Ice.OperationNotExistException(id, facet, operation);
            }
            string unknown = s.readString();
            throw status == 5 ? new Ice.UnknownLocalException(unknown) :
                  status == 6 ? new Ice.UnknownUserException(unknown) : new Ice.UnknownException(unknown);
        }

        internal static int writeException(BasicStream os, Ice.LocalException ex)
        {
            if(ex is Ice.RequestFailedException rf)
            {
                os.writeString(rf.id.name);
                os.writeString(rf.id.category);
                os.writeString(rf.facet);
                os.writeString(rf.operation);
                return ex is Ice.ObjectNotExistException ? 2 : ex is Ice.FacetNotExistException ? 3 : 4;
            }
            os.writeString(((Ice.UnknownException)ex).unknown);
            return ex is Ice.UnknownLocalException ? 5 : ex is Ice.UnknownUserException ? 6 : 7;
        }
    }

    public sealed class Reference
    {
        internal readonly Ice.Communicator communicator;
        internal readonly Ice.Identity identity;
        internal readonly string facet;
        internal readonly string host;
        internal readonly int port;

        internal Reference(Ice.Communicator communicator, Ice.Identity identity, string facet, string host, int port)
        {
            this.communicator = communicator;
            this.identity = identity;
            this.facet = facet;
            this.host = host;
            this.port = port;
        }

        internal Reference withFacet(string f) => new Reference(communicator, identity, f, host, port);

        // Identity and facet are escaped, so that a space, colon or slash in them reads back as written.
        public override string ToString() =>
            (identity.category.Length == 0 ? "" : System.Uri.EscapeDataString(identity.category) + "/") +
            System.Uri.EscapeDataString(identity.name) + (facet.Length == 0 ? "" : " -f " + System.Uri.EscapeDataString(facet)) +
            ":tcp -h " + host + " -p " + port;

        // "tcp -h HOST -p PORT"
        internal static (string, int) endpoint(string s)
        {
            string[] t = s.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
            return (t[System.Array.IndexOf(t, "-h") + 1], int.Parse(t[System.Array.IndexOf(t, "-p") + 1]));
        }

        /// <summary>
        /// Only the form "identity [-f facet]:tcp -h HOST -p PORT" with a single endpoint is
        /// understood. Ice's stringToProxy also accepts other endpoint options, several endpoints
        /// and quoted strings, and gives null for an empty string. Here an empty string, or any
        /// string without a colon, fails in Substring.
        /// </summary>
        internal static Reference parse(Ice.Communicator communicator, string s)
        {
            int colon = s.IndexOf(':');
            string[] t = s.Substring(0, colon).Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
            string[] id = t[0].Split('/', 2).Select(System.Uri.UnescapeDataString).ToArray();
            (string host, int port) = endpoint(s.Substring(colon + 1));
            return new Reference(communicator, id.Length == 1 ? new Ice.Identity(id[0], "") : new Ice.Identity(id[1], id[0]),
                                 t.Length > 2 && t[1] == "-f" ? System.Uri.UnescapeDataString(t[2]) : "", host, port);
        }
    }

    // The client side of a connection: requests wait for the reply with their id, read on a thread of its own.
    internal sealed class ClientConnection
    {
        private readonly TcpClient client_ = new TcpClient();
        private readonly NetworkStream stream_;
        private readonly Dictionary<int, TaskCompletionSource<(BasicStream, int)>> pending_ =
            new Dictionary<int, TaskCompletionSource<(BasicStream, int)>>();
        private int nextId_;
        internal volatile bool closed;

        internal ClientConnection(Ice.Communicator communicator, string host, int port)
        {
            try
            {
                client_.Connect(host, port);
            }
            catch(SocketException ex)
            {
                throw new Ice.ConnectFailedException(ex);
            }
            stream_ = client_.GetStream();
            new Thread(() =>
            {
                try
                {
                    while(true)
                    {
                        BasicStream s = Frame.read(stream_, communicator, out int requestId, out int status);
                        TaskCompletionSource<(BasicStream, int)> reply;
                        lock(pending_)
                        {
                            pending_.Remove(requestId, out reply);
                        }
                        reply?.SetResult((s, status));
                    }
                }
                catch(System.Exception ex) when(ex is IOException || ex is System.ObjectDisposedException)
                {
                    close(new Ice.ConnectFailedException(ex));
                }
            }) { IsBackground = true }.Start();
        }

        internal bool invoke(BasicStream os, out BasicStream reply)
        {
            TaskCompletionSource<(BasicStream, int)> result =
                new TaskCompletionSource<(BasicStream, int)>(TaskCreationOptions.RunContinuationsAsynchronously);
            int requestId;
            lock(pending_)
            {
                requestId = ++nextId_;
                pending_[requestId] = result;
            }
            try
            {
                Frame.write(stream_, requestId, -1, os);
            }
            catch(System.Exception ex) when(ex is IOException || ex is System.ObjectDisposedException)
            {
                close(new Ice.ConnectFailedException(ex));
            }
            (reply, int status) = result.Task.GetAwaiter().GetResult();
            return Frame.readReply(reply, status);
        }

        internal void close(Ice.LocalException ex)
        {
            closed = true;
            client_.Close();
            lock(pending_)
            {
                foreach(TaskCompletionSource<(BasicStream, int)> r in pending_.Values)
                {
                    r.TrySetException(ex ?? new Ice.ConnectFailedException(null));
                }
                pending_.Clear();
            }
        }
    }

    public sealed class RequestHandler
    {
        private readonly Reference reference_;

        internal RequestHandler(Reference reference) => reference_ = reference;

        public Outgoing getOutgoing(string operation, Ice.OperationMode mode, Dictionary<string, string> context,
                                    Ice.Instrumentation.InvocationObserver observer) => new Outgoing(reference_, operation, mode, context);

        public void reclaimOutgoing(Outgoing og) {}
    }

    public sealed class Outgoing
    {
        private readonly Reference reference_;
        private readonly BasicStream os_;
        private BasicStream is_;

        internal Outgoing(Reference reference, string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            reference_ = reference;
            os_ = Frame.writeHeader(reference, operation, mode, context);
        }

        public BasicStream startWriteParams(Ice.FormatType format) => os_;

        public void endWriteParams() {}

        public void writeEmptyParams() {}

        public void abort(Ice.LocalException ex) => ExceptionDispatchInfo.Throw(ex);

        public bool invoke() => reference_.communicator.connection__(reference_).invoke(os_, out is_);

        public void throwUserException() => is_.throwException();

        public BasicStream startReadParams() => is_;

        public void endReadParams() {}

        public void readEmptyParams() {}
    }

    public sealed class Incoming
    {
        private readonly Ice.Connection con_;
        private readonly Ice.Current current_;
        private readonly BasicStream is_;
        private BasicStream os_ = new BasicStream(null);
        private int status_;
        private int claimed_;

        internal Incoming(Ice.Connection con, Ice.Current current, BasicStream is__)
        {
            con_ = con;
            current_ = current;
            is_ = is__;
        }

        public BasicStream startReadParams() => is_;

        public void endReadParams() {}

        public void readEmptyParams() {}

        public BasicStream startWriteParams__(Ice.FormatType format) => os_ = new BasicStream(null);

        public void endWriteParams__(bool ok) => status_ = ok ? 0 : 1;

        public void writeEmptyParams__() => startWriteParams__(Ice.FormatType.DefaultFormat);

        public void writeUserException__(Ice.UserException ex, Ice.FormatType format)
        {
            startWriteParams__(format).writeUserException(ex);
            status_ = 1;
        }

        // The reply is sent once: whoever claims it first sends it.
        internal bool claim__() => Interlocked.Exchange(ref claimed_, 1) == 0;

        internal void response__() => con_.send__(current_.requestId, status_, os_);

        internal void exception__(System.Exception ex)
        {
            os_ = new BasicStream(null);
            status_ = Frame.writeException(os_, LocalExceptionWrapper.convert__(ex));
            response__();
        }
    }

    public class IncomingAsync
    {
        private readonly Incoming in_;

        public IncomingAsync(Incoming inc) => in_ = inc;

        protected bool validateResponse__(bool ok) => in_.claim__();

        protected BasicStream startWriteParams__(Ice.FormatType format) => in_.startWriteParams__(format);

        protected void endWriteParams__(bool ok) => in_.endWriteParams__(ok);

        protected void writeUserException__(Ice.UserException ex, Ice.FormatType format) => in_.writeUserException__(ex, format);

        protected void response__() => in_.response__();

        protected void exception__(System.Exception ex) => in_.exception__(ex);

        public virtual void ice_exception(System.Exception ex)
        {
            if(validateResponse__(false))
            {
                exception__(ex);
            }
        }
    }

    public sealed class Direct
    {
        public delegate Ice.DispatchStatus RunDelegate(Ice.Object target);

        private readonly Ice.Object servant_;
        private readonly RunDelegate run_;

        public Direct(Ice.Current current, RunDelegate run)
        {
            servant_ = current.adapter.find__(current);
            run_ = run;
        }

        public Ice.Object getServant() => servant_;

        internal Ice.DispatchStatus run(Ice.Object target) => run_(target);

        public void destroy() {}
    }

    public class LocalExceptionWrapper : System.Exception
    {
        private readonly Ice.LocalException ex_;

        /// <summary>
        /// The retry flag is dropped here, unlike Ice, which keeps it so the caller can tell
        /// whether the failed request may be retried.
        /// </summary>
        public LocalExceptionWrapper(Ice.LocalException ex, bool retry) => ex_ = ex;

        public Ice.LocalException get() => ex_;

        // What a caller sees of an exception that a servant raised, collocated or over a connection.
        internal static Ice.LocalException convert__(System.Exception ex) => ex switch
        {
            Ice.RequestFailedException or Ice.UnknownException => (Ice.LocalException)ex,
            Ice.Exception e when e is Ice.UserException || e is Ice.LocalException => e is Ice.UserException ?
                new Ice.UnknownUserException(e.ice_name()) : new Ice.UnknownLocalException(e.ice_name()),
            _ => new Ice.UnknownException(ex.GetType().FullName + ": " + ex.Message)
        };

        public static void throwWrapper(System.Exception ex) => throw new LocalExceptionWrapper(convert__(ex), false);
    }

    public abstract class OutgoingAsyncBase
    {
        public static void check__(OutgoingAsync r, Ice.ObjectPrx prx, string operation)
        {
            if(r.proxy__ != prx || r.operation__ != operation)
            {
                throw new System.ArgumentException("end_" + operation + " was given the result of another proxy or operation");
            }
        }
    }

    public class OutgoingAsync : OutgoingAsyncBase, Ice.AsyncResult
    {
        internal readonly Ice.ObjectPrxHelperBase proxy__;
        internal readonly string operation__;
        private readonly object cookie_;
        private readonly ManualResetEventSlim done_ = new ManualResetEventSlim();
        private System.Action callbacks_;
        private BasicStream os_;
        private BasicStream is_;
        private bool ok_;
        private Ice.LocalException ex_;

        protected OutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, object cookie)
        {
            proxy__ = proxy;
            operation__ = operation;
            cookie_ = cookie;
        }

        public object getCookie() => cookie_;

        public void whenCompletedWithAsyncCallback(Ice.AsyncCallback cb) => whenDone__(() => cb(this));

        // Each callback fires once: at completion, or at once when it is added to a completed call.
        protected void whenDone__(System.Action cb)
        {
            lock(done_)
            {
                if(!done_.IsSet)
                {
                    callbacks_ += cb;
                    return;
                }
            }
            cb();
        }

        private void finish__(Ice.LocalException ex)
        {
            System.Action callbacks;
            lock(done_)
            {
                ex_ = ex;
                done_.Set();
                callbacks = callbacks_;
                callbacks_ = null;
            }
            callbacks?.Invoke();
        }

        public void prepare__(string operation, Ice.OperationMode mode, Dictionary<string, string> context, bool explicitContext) =>
            os_ = Frame.writeHeader(proxy__.reference__, operation, mode, context);

        public BasicStream startWriteParams__(Ice.FormatType format) => os_;

        public void endWriteParams__() {}

        public void writeEmptyParams__() {}

        public void send__(bool synchronous) => new Thread(() =>
        {
            try
            {
                ok_ = proxy__.reference__.communicator.connection__(proxy__.reference__).invoke(os_, out is_);
                finish__(null);
            }
            catch(Ice.LocalException ex)
            {
                finish__(ex);
            }
        }) { IsBackground = true }.Start();

        public void exceptionAsync__(Ice.LocalException ex) => finish__(ex);

        public bool wait__()
        {
            done_.Wait();
            if(ex_ != null)
            {
                ExceptionDispatchInfo.Throw(ex_);
            }
            return ok_;
        }

        public void throwUserException__() => is_.throwException();

        public BasicStream startReadParams__() => is_;

        public void endReadParams__() {}

        public void readEmptyParams__() {}

        public Ice.Instrumentation.InvocationObserver getObserver__() => null;
    }

    public delegate void ProxyTwowayCallback<T>(Ice.AsyncResult result, T cb, Ice.ExceptionCallback excb);

    public delegate void ProxyOnewayCallback<T>(T cb);

    public class TwowayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
    {
        private readonly ProxyTwowayCallback<T> completed_;

        public TwowayOutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, ProxyTwowayCallback<T> completed, object cookie)
            : base(proxy, operation, cookie) => completed_ = completed;

        public Ice.AsyncResult<T> whenCompleted(T cb, Ice.ExceptionCallback excb)
        {
            whenDone__(() => completed_(this, cb, excb));
            return this;
        }
    }

    public class OnewayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
    {
        private readonly ProxyOnewayCallback<T> completed_;

        public OnewayOutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, ProxyOnewayCallback<T> completed, object cookie)
            : base(proxy, operation, cookie) => completed_ = completed;

        public Ice.AsyncResult<T> whenCompleted(T cb, Ice.ExceptionCallback excb)
        {
            whenDone__(() =>
            {
                try
                {
                    proxy__.end__(this, operation__);
                }
                catch(Ice.Exception ex)
                {
                    excb?.Invoke(ex);
                    return;
                }
                completed_(cb);
            });
            return this;
        }
    }

    public static class ObserverHelper
    {
        // No instrumentation: there is never an observer.
        public static Ice.Instrumentation.InvocationObserver get(Ice.ObjectPrx proxy, string operation,
                                                                Dictionary<string, string> context) => null;
    }

    public static class HashUtil
    {
        public static void hashAdd(ref int hashCode, object value)
        {
            if(value is System.Collections.IEnumerable seq && !(value is string))
            {
                foreach(object o in seq)
                {
                    hashAdd(ref hashCode, o);
                }
                return;
            }
            hashCode = unchecked(((hashCode << 5) + hashCode) ^ (value == null ? 0 : value.GetHashCode()));
        }
    }
}

namespace IceUtilInternal
{
    public static class StringUtil
    {
        public static readonly System.StringComparer OrdinalStringComparer = System.StringComparer.Ordinal;
    }
}

namespace Ice
{
    public interface RouterPrx : ObjectPrx
    {
        ObjectPrx getClientProxy();
        ObjectPrx getClientProxy(Dictionary<string, string> context__);
        AsyncResult<Callback_Router_getClientProxy> begin_getClientProxy();
        AsyncResult<Callback_Router_getClientProxy> begin_getClientProxy(Dictionary<string, string> ctx__);
        AsyncResult begin_getClientProxy(AsyncCallback cb__, object cookie__);
        AsyncResult begin_getClientProxy(Dictionary<string, string> ctx__, AsyncCallback cb__, object cookie__);
        ObjectPrx end_getClientProxy(AsyncResult r__);

        ObjectPrx getServerProxy();
        ObjectPrx getServerProxy(Dictionary<string, string> context__);
        AsyncResult<Callback_Router_getServerProxy> begin_getServerProxy();
        AsyncResult<Callback_Router_getServerProxy> begin_getServerProxy(Dictionary<string, string> ctx__);
        AsyncResult begin_getServerProxy(AsyncCallback cb__, object cookie__);
        AsyncResult begin_getServerProxy(Dictionary<string, string> ctx__, AsyncCallback cb__, object cookie__);
        ObjectPrx end_getServerProxy(AsyncResult r__);

        void addProxy(ObjectPrx proxy);
        void addProxy(ObjectPrx proxy, Dictionary<string, string> context__);
        AsyncResult<Callback_Router_addProxy> begin_addProxy(ObjectPrx proxy);
        AsyncResult<Callback_Router_addProxy> begin_addProxy(ObjectPrx proxy, Dictionary<string, string> ctx__);
        AsyncResult begin_addProxy(ObjectPrx proxy, AsyncCallback cb__, object cookie__);
        AsyncResult begin_addProxy(ObjectPrx proxy, Dictionary<string, string> ctx__, AsyncCallback cb__, object cookie__);
        void end_addProxy(AsyncResult r__);

        ObjectPrx[] addProxies(ObjectPrx[] proxies);
        ObjectPrx[] addProxies(ObjectPrx[] proxies, Dictionary<string, string> context__);
        AsyncResult<Callback_Router_addProxies> begin_addProxies(ObjectPrx[] proxies);
        AsyncResult<Callback_Router_addProxies> begin_addProxies(ObjectPrx[] proxies, Dictionary<string, string> ctx__);
        AsyncResult begin_addProxies(ObjectPrx[] proxies, AsyncCallback cb__, object cookie__);
        AsyncResult begin_addProxies(ObjectPrx[] proxies, Dictionary<string, string> ctx__, AsyncCallback cb__, object cookie__);
        ObjectPrx[] end_addProxies(AsyncResult r__);
    }

    public delegate void Callback_Router_getClientProxy(ObjectPrx ret__);

    public delegate void Callback_Router_getServerProxy(ObjectPrx ret__);

    public delegate void Callback_Router_addProxy();

    public delegate void Callback_Router_addProxies(ObjectPrx[] ret__);

    public interface RouterDel_ : ObjectDel_
    {
        ObjectPrx getClientProxy(Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__);
        ObjectPrx getServerProxy(Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__);
        void addProxy(ObjectPrx proxy, Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__);
        ObjectPrx[] addProxies(ObjectPrx[] proxies, Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__);
    }

    public interface RouterOperations_
    {
        ObjectPrx getClientProxy(Current current__);
        ObjectPrx getServerProxy(Current current__);
        void addProxy(ObjectPrx proxy, Current current__);
        ObjectPrx[] addProxies(ObjectPrx[] proxies, Current current__);
    }

    public interface RouterOperationsNC_
    {
        ObjectPrx getClientProxy();
        ObjectPrx getServerProxy();
        void addProxy(ObjectPrx proxy);
        ObjectPrx[] addProxies(ObjectPrx[] proxies);
    }

    public interface Router : Object, RouterOperations_, RouterOperationsNC_ {}

    // The static dispatchers of Ice::Router's operations, which Glacier2.RouterDisp_ calls.
    public static class RouterDisp_
    {
        public static DispatchStatus getClientProxy___(Router obj__, IceInternal.Incoming inS__, Current current__)
        {
            ObjectImpl.checkMode__(OperationMode.Idempotent, current__.mode);
            inS__.startWriteParams__(FormatType.DefaultFormat).writeProxy(obj__.getClientProxy(current__));
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus getServerProxy___(Router obj__, IceInternal.Incoming inS__, Current current__)
        {
            ObjectImpl.checkMode__(OperationMode.Idempotent, current__.mode);
            inS__.startWriteParams__(FormatType.DefaultFormat).writeProxy(obj__.getServerProxy(current__));
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus addProxy___(Router obj__, IceInternal.Incoming inS__, Current current__)
        {
            ObjectImpl.checkMode__(OperationMode.Idempotent, current__.mode);
            obj__.addProxy(inS__.startReadParams().readProxy(), current__);
            inS__.writeEmptyParams__();
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus addProxies___(Router obj__, IceInternal.Incoming inS__, Current current__)
        {
            ObjectImpl.checkMode__(OperationMode.Idempotent, current__.mode);
            ObjectPrx[] ret__ = obj__.addProxies(ObjectProxySeqHelper.read(inS__.startReadParams()), current__);
            ObjectProxySeqHelper.write(inS__.startWriteParams__(FormatType.DefaultFormat), ret__);
            return DispatchStatus.DispatchOK;
        }
    }
}
