/*
 * Declares a session router contract layered on Ice.Router. A session can be created from a user
 * id and password or from a secure connection, then refreshed and destroyed. The contract also
 * reports the client category and the session timeout. On the server side, session creation is
 * asynchronous: the servant gets an AMD callback and answers through ice_response instead of
 * returning a value. Clients get a matching proxy interface with synchronous calls, begin/end
 * pairs and typed callback delegates. SessionNotExistException is a user exception with no fields.
 */
namespace Glacier2
{
    /// <summary>
    /// Carries no data, so all instances are interchangeable: any two compare equal and share one
    /// hash code.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class SessionNotExistException : Ice.UserException
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public SessionNotExistException()
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public SessionNotExistException(System.Exception ex__) : base(ex__)
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override string ice_name()
        {
            return "Glacier2::SessionNotExistException";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            // Folds only the type id into the 5381 seed, so the hash is the same for every
            // instance.
            int h__ = 5381;
            IceInternal.HashUtil.hashAdd(ref h__, "::Glacier2::SessionNotExistException");
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override bool Equals(System.Object other__)
        {
            if(other__ == null)
            {
                return false;
            }
            if(ReferenceEquals(this, other__))
            {
                return true;
            }
            // Any instance of this type or a subclass equals any other, since there is no field to
            // compare.
            SessionNotExistException o__ = other__ as SessionNotExistException;
            if(o__ == null)
            {
                return false;
            }
            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator==(SessionNotExistException lhs__, SessionNotExistException rhs__)
        {
            // Example: new SessionNotExistException() == new SessionNotExistException() is true,
            // and a null side against a non-null one is false.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator!=(SessionNotExistException lhs__, SessionNotExistException rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override void write__(IceInternal.BasicStream os__)
        {
            // Sliced data kept by an earlier read__ is written back with the exception; it stays
            // null for one built locally.
            os__.startWriteException(slicedData__);
            writeImpl__(os__);
            os__.endWriteException();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override void read__(IceInternal.BasicStream is__)
        {
            is__.startReadException();
            readImpl__(is__);
            // Stores any sliced data the stream returns, for write__ to pass on again.
            slicedData__ = is__.endReadException(true);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            // Writes an empty slice holding only the type id, which readImpl__ mirrors.
            os__.startWriteSlice("::Glacier2::SessionNotExistException", -1, true);
            os__.endWriteSlice();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }

        protected Ice.SlicedData slicedData__;
    }

    /// <summary>
    /// Servant operations that receive Ice.Current; RouterOperationsNC_ repeats them without it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface RouterOperations_ : Ice.RouterOperations_
    {
        /// <summary>
        /// Returns nothing itself: the servant completes the call through cb__.ice_response, which
        /// may run after this method has returned.
        /// </summary>
        void createSession_async(Glacier2.AMD_Router_createSession cb__, string userId, string password, Ice.Current current__);

        /// <summary>
        /// Same callback pattern, with no credentials passed as arguments.
        /// </summary>
        void createSessionFromSecureConnection_async(Glacier2.AMD_Router_createSessionFromSecureConnection cb__, Ice.Current current__);

        void refreshSession(Ice.Current current__);

        string getCategoryForClient(Ice.Current current__);

        long getSessionTimeout(Ice.Current current__);

        void destroySession(Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface RouterOperationsNC_ : Ice.RouterOperationsNC_
    {
        void createSession_async(Glacier2.AMD_Router_createSession cb__, string userId, string password);

        void createSessionFromSecureConnection_async(Glacier2.AMD_Router_createSessionFromSecureConnection cb__);

        void refreshSession();

        string getCategoryForClient();

        long getSessionTimeout();

        void destroySession();
    }

    /// <summary>
    /// Full servant interface: these operations plus those inherited through Ice.Router.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface Router : Ice.Object, RouterOperations_, RouterOperationsNC_, Ice.Router
    {
    }

    /// <summary>
    /// Each operation has two synchronous overloads, with and without a request context. It also
    /// has four begin_ overloads: a typed result or an AsyncCallback with a cookie, each with or
    /// without a context. One end_ call takes the AsyncResult and returns the result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface RouterPrx : Ice.RouterPrx
    {
        Glacier2.SessionPrx createSession(string userId, string password);

        Glacier2.SessionPrx createSession(string userId, string password, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_Router_createSession> begin_createSession(string userId, string password);

        Ice.AsyncResult<Glacier2.Callback_Router_createSession> begin_createSession(string userId, string password, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_createSession(string userId, string password, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_createSession(string userId, string password, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        /// <summary>
        /// Pass the AsyncResult that a begin_createSession overload returned; the session proxy
        /// from the reply comes back.
        /// </summary>
        Glacier2.SessionPrx end_createSession(Ice.AsyncResult r__);

        Glacier2.SessionPrx createSessionFromSecureConnection();

        Glacier2.SessionPrx createSessionFromSecureConnection(global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_Router_createSessionFromSecureConnection> begin_createSessionFromSecureConnection();

        Ice.AsyncResult<Glacier2.Callback_Router_createSessionFromSecureConnection> begin_createSessionFromSecureConnection(global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_createSessionFromSecureConnection(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_createSessionFromSecureConnection(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        Glacier2.SessionPrx end_createSessionFromSecureConnection(Ice.AsyncResult r__);

        void refreshSession();

        void refreshSession(global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_Router_refreshSession> begin_refreshSession();

        Ice.AsyncResult<Glacier2.Callback_Router_refreshSession> begin_refreshSession(global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_refreshSession(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_refreshSession(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_refreshSession(Ice.AsyncResult r__);

        string getCategoryForClient();

        string getCategoryForClient(global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_Router_getCategoryForClient> begin_getCategoryForClient();

        Ice.AsyncResult<Glacier2.Callback_Router_getCategoryForClient> begin_getCategoryForClient(global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_getCategoryForClient(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_getCategoryForClient(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        string end_getCategoryForClient(Ice.AsyncResult r__);

        long getSessionTimeout();

        long getSessionTimeout(global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_Router_getSessionTimeout> begin_getSessionTimeout();

        Ice.AsyncResult<Glacier2.Callback_Router_getSessionTimeout> begin_getSessionTimeout(global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_getSessionTimeout(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_getSessionTimeout(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        long end_getSessionTimeout(Ice.AsyncResult r__);

        void destroySession();

        void destroySession(global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_Router_destroySession> begin_destroySession();

        Ice.AsyncResult<Glacier2.Callback_Router_destroySession> begin_destroySession(global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_destroySession(Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_destroySession(global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_destroySession(Ice.AsyncResult r__);
    }

    /// <summary>
    /// Call path where each operation takes the context and an invocation observer explicitly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface RouterDel_ : Ice.RouterDel_
    {
        Glacier2.SessionPrx createSession(string userId, string password, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        Glacier2.SessionPrx createSessionFromSecureConnection(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void refreshSession(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        string getCategoryForClient(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        long getSessionTimeout(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void destroySession(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    /// <summary>
    /// Handed to createSession_async; calling ice_response delivers the session proxy as the call's
    /// result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface AMD_Router_createSession : Ice.AMDCallback
    {
        void ice_response(Glacier2.SessionPrx ret__);
    }

    /// <summary>
    /// Same role for createSessionFromSecureConnection_async.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface AMD_Router_createSessionFromSecureConnection : Ice.AMDCallback
    {
        void ice_response(Glacier2.SessionPrx ret__);
    }

    /// <summary>
    /// Typed callbacks for the begin_ overloads that return Ice.AsyncResult&lt;T&gt;; each receives
    /// that operation's return value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_Router_createSession(Glacier2.SessionPrx ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_Router_createSessionFromSecureConnection(Glacier2.SessionPrx ret__);

    /// <summary>
    /// The void operations destroySession and refreshSession get callbacks with no arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_Router_destroySession();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_Router_getCategoryForClient(string ret__);

    /// <summary>
    /// Receives the session timeout as the long the operation returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_Router_getSessionTimeout(long ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_Router_refreshSession();
}
