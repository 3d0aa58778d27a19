/*
 * Client-side proxy for a remote router that creates, refreshes and destroys sessions and
 * registers proxies. Each operation comes in a synchronous form and a begin/end asynchronous form.
 * A synchronous call asks the base class for a delegate, casts it to RouterDel_ and hands it the
 * arguments, the context and an invocation observer; a local failure goes to a base-class handler
 * and the loop tries again, and only a return or an exception from that handler ends the loop. An
 * asynchronous call writes its arguments into an outgoing request, sends it and returns the
 * request; the matching end_ method waits for the reply and reads the result. The static cast and
 * stream helpers at the end turn any proxy into one of these.
 */
using System.Collections.Generic;

namespace Glacier2
{
    /// <summary>
    /// Sealed helper that plugs the router operations into the generic proxy machinery of
    /// ObjectPrxHelperBase. It has no fields of its own: all connection, delegate and context state
    /// lives in the base class, and the casts and read__ fill a fresh instance through copyFrom__.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class RouterPrxHelper : Ice.ObjectPrxHelperBase, RouterPrx
    {
        #region Synchronous operations

        /// <summary>
        /// Type ids of the remote interface, in sorted order. ice_staticId returns index 0, so the
        /// first entry must stay the router's own id; checkedCast sends that id to the server
        /// through ice_isA.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Glacier2::Router",
            "::Ice::Object",
            "::Ice::Router"
        };

        /// <summary>
        /// Operation name used three ways: as the invocation name, as the observer label, and as
        /// the key that end_createSession checks an AsyncResult against.
        /// </summary>
        private const string __createSession_name = "createSession";

        /// <summary>
        /// Call with no context: null and false go through, so null reaches the delegate and no
        /// empty context is put in its place.
        /// </summary>
        public SessionPrx createSession(string userId, string password)
        {
            return createSession(userId, password, null, false);
        }

        /// <summary>
        /// Call with an explicit context; a null context__ here becomes the shared empty context in
        /// the private overload.
        /// </summary>
        public SessionPrx createSession(string userId, string password, Dictionary<string, string> context__)
        {
            return createSession(userId, password, context__, true);
        }

        /// <summary>
        /// Shared body of both public createSession overloads. It runs the retry loop described in
        /// the file overview and returns the delegate's SessionPrx directly.
        /// </summary>
        private SessionPrx createSession(string userId, string password, Dictionary<string, string> context__,
                                         bool explicitContext__)
        {
            // Only an explicit null is replaced. An implicit call keeps null, which sets "no
            // context given" apart from "an empty context given".
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer can be null, so every later use is guarded. One observer covers all
            // retries of this call.
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __createSession_name, context__);
            // Retry counter. It is passed by ref to handleException__ so that its value carries
            // over from one loop pass to the next.
            int cnt__ = 0;
            try
            {
                // The loop ends only through the return in the try block or through an exception
                // thrown out of one of the two handler calls.
                while(true)
                {
                    // Reset on each pass so that a handler always gets the delegate from the
                    // current attempt, or null if getDelegate__ itself failed.
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Checked on every pass, before a delegate is obtained, because this
                        // operation returns a value and cannot run as a oneway call.
                        checkTwowayOnly__(__createSession_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        // The delegate does the marshalling and the remote call. Any user
                        // exception it throws is not an Ice.LocalException, so it passes both
                        // catch blocks and leaves the loop.
                        return del__.createSession(userId, password, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // This wrapper path uses the non-relaxed handler and no retry counter. The
                        // same pairing appears with every operation that the asynchronous code
                        // sends in Normal mode.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // The handler gets the counter by ref. If it returns without throwing, the
                        // loop goes round again with a new delegate.
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                // Runs on success, on a thrown exception and on return, so the observer is
                // detached exactly once per call.
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for the operation that takes no credentials; it is used the same way as
        /// __createSession_name.
        /// </summary>
        private const string __createSessionFromSecureConnection_name = "createSessionFromSecureConnection";

        public SessionPrx createSessionFromSecureConnection()
        {
            return createSessionFromSecureConnection(null, false);
        }

        public SessionPrx createSessionFromSecureConnection(Dictionary<string, string> context__)
        {
            return createSessionFromSecureConnection(context__, true);
        }

        /// <summary>
        /// Same retry structure as createSession but with no arguments besides the context; it
        /// returns the delegate's SessionPrx.
        /// </summary>
        private SessionPrx createSessionFromSecureConnection(Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null context becomes the empty context; an implicit one stays null.
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __createSessionFromSecureConnection_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // A twoway check runs on every attempt, because this operation returns a
                        // session proxy.
                        checkTwowayOnly__(__createSessionFromSecureConnection_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        return del__.createSessionFromSecureConnection(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Non-relaxed wrapper handling, as with createSession; the Normal-mode
                        // asynchronous counterpart matches this.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Counter passed by ref, so retries across passes are counted against one
                        // budget.
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for ending the session; shared by the synchronous path and the end_ check.
        /// </summary>
        private const string __destroySession_name = "destroySession";

        public void destroySession()
        {
            destroySession(null, false);
        }

        public void destroySession(Dictionary<string, string> context__)
        {
            destroySession(context__, true);
        }

        /// <summary>
        /// Void operation: the loop leaves through the bare return after the delegate call
        /// succeeds.
        /// </summary>
        private void destroySession(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __destroySession_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // Still twoway-checked even though nothing is returned, because the caller
                        // needs the reply to learn whether it failed.
                        checkTwowayOnly__(__destroySession_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        del__.destroySession(context__, observer__);
                        // Without this return the successful call would run again, since the
                        // enclosing loop has no exit condition.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Non-relaxed wrapper handling; this operation is sent in Normal mode by
                        // begin_destroySession.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for the category query.
        /// </summary>
        private const string __getCategoryForClient_name = "getCategoryForClient";

        public string getCategoryForClient()
        {
            return getCategoryForClient(null, false);
        }

        public string getCategoryForClient(Dictionary<string, string> context__)
        {
            return getCategoryForClient(context__, true);
        }

        /// <summary>
        /// Same loop, but failures reported through a LocalExceptionWrapper go to the relaxed
        /// handler with the retry counter.
        /// </summary>
        private string getCategoryForClient(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __getCategoryForClient_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__getCategoryForClient_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        // Returns the string straight from the delegate; no conversion happens
                        // here.
                        return del__.getCategoryForClient(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Relaxed wrapper handling that shares cnt__ with the general handler. The
                        // asynchronous form of this operation declares Nonmutating mode.
                        handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for the timeout query.
        /// </summary>
        private const string __getSessionTimeout_name = "getSessionTimeout";

        public long getSessionTimeout()
        {
            return getSessionTimeout(null, false);
        }

        public long getSessionTimeout(Dictionary<string, string> context__)
        {
            return getSessionTimeout(context__, true);
        }

        /// <summary>
        /// Same structure as getCategoryForClient: twoway check, relaxed wrapper handling, and a
        /// long result returned directly.
        /// </summary>
        private long getSessionTimeout(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __getSessionTimeout_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__getSessionTimeout_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        return del__.getSessionTimeout(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Relaxed handler with the shared counter; begin_getSessionTimeout sends
                        // this operation as Nonmutating.
                        handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for the session refresh.
        /// </summary>
        private const string __refreshSession_name = "refreshSession";

        public void refreshSession()
        {
            refreshSession(null, false);
        }

        public void refreshSession(Dictionary<string, string> context__)
        {
            refreshSession(context__, true);
        }

        /// <summary>
        /// Void operation with non-relaxed wrapper handling, the same pattern as destroySession.
        /// </summary>
        private void refreshSession(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __refreshSession_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__refreshSession_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        del__.refreshSession(context__, observer__);
                        // Leaves the infinite loop once the delegate call has completed without an
                        // exception.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Non-relaxed wrapper handling, matching the Normal mode used by
                        // begin_refreshSession.
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for registering several proxies at once.
        /// </summary>
        private const string __addProxies_name = "addProxies";

        public Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies)
        {
            return addProxies(proxies, null, false);
        }

        public Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies, Dictionary<string, string> context__)
        {
            return addProxies(proxies, context__, true);
        }

        /// <summary>
        /// Sends the whole array in one call and returns the array the delegate gives back. The
        /// array is passed through as is; nothing in this method checks its length or elements.
        /// </summary>
        private Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __addProxies_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__addProxies_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        // The return value is the delegate's array, not the argument array.
                        return del__.addProxies(proxies, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Relaxed handling; begin_addProxies declares this operation Idempotent.
                        handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for registering a single proxy.
        /// </summary>
        private const string __addProxy_name = "addProxy";

        public void addProxy(Ice.ObjectPrx proxy)
        {
            addProxy(proxy, null, false);
        }

        public void addProxy(Ice.ObjectPrx proxy, Dictionary<string, string> context__)
        {
            addProxy(proxy, context__, true);
        }

        /// <summary>
        /// The one synchronous operation here with no twoway check, so it also works on a oneway
        /// proxy. Its asynchronous form uses a oneway outgoing request.
        /// </summary>
        private void addProxy(Ice.ObjectPrx proxy, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __addProxy_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // The delegate is fetched straight away, with no checkTwowayOnly__ before
                        // it.
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        del__.addProxy(proxy, context__, observer__);
                        // A void return; nothing from the remote side is read here.
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Relaxed wrapper handling with the shared counter, matching the
                        // Idempotent mode in begin_addProxy.
                        handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for the client-side proxy query.
        /// </summary>
        private const string __getClientProxy_name = "getClientProxy";

        public Ice.ObjectPrx getClientProxy()
        {
            return getClientProxy(null, false);
        }

        public Ice.ObjectPrx getClientProxy(Dictionary<string, string> context__)
        {
            return getClientProxy(context__, true);
        }

        /// <summary>
        /// Twoway-checked query that returns the delegate's proxy unchanged, with relaxed wrapper
        /// handling.
        /// </summary>
        private Ice.ObjectPrx getClientProxy(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __getClientProxy_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__getClientProxy_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        return del__.getClientProxy(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Relaxed handler; begin_getClientProxy sends this operation as
                        // Nonmutating.
                        handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        /// <summary>
        /// Name key for the server-side proxy query.
        /// </summary>
        private const string __getServerProxy_name = "getServerProxy";

        public Ice.ObjectPrx getServerProxy()
        {
            return getServerProxy(null, false);
        }

        public Ice.ObjectPrx getServerProxy(Dictionary<string, string> context__)
        {
            return getServerProxy(context__, true);
        }

        /// <summary>
        /// Same form as getClientProxy: twoway check, relaxed wrapper handling, and the delegate's
        /// ObjectPrx returned directly.
        /// </summary>
        private Ice.ObjectPrx getServerProxy(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __getServerProxy_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__getServerProxy_name);
                        delBase__ = getDelegate__(false);
                        RouterDel_ del__ = (RouterDel_)delBase__;
                        return del__.getServerProxy(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Relaxed handler with the shared counter; begin_getServerProxy uses
                        // Nonmutating mode.
                        handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }
        #endregion

        #region Asynchronous operations

        /// <summary>
        /// The typed-callback overloads pass null for cb__ and cookie__. The caller attaches
        /// callbacks to the returned typed AsyncResult.
        /// </summary>
        public Ice.AsyncResult<Glacier2.Callback_Router_createSession> begin_createSession(string userId, string password)
        {
            return begin_createSession(userId, password, null, false, null, null);
        }

        public Ice.AsyncResult<Glacier2.Callback_Router_createSession> begin_createSession(string userId, string password, Dictionary<string, string> ctx__)
        {
            return begin_createSession(userId, password, ctx__, true, null, null);
        }

        /// <summary>
        /// The generic-callback overloads register cb__ with the request before it is sent, so a
        /// reply that arrives quickly still reaches it.
        /// </summary>
        public Ice.AsyncResult begin_createSession(string userId, string password, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_createSession(userId, password, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_createSession(string userId, string password, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_createSession(userId, password, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes a begin_createSession request. It blocks until the reply arrives, then either
        /// rethrows the remote failure or reads the SessionPrx out of the reply.
        /// </summary>
        public SessionPrx end_createSession(Ice.AsyncResult r__)
        {
            // The AsyncResult must be the OutgoingAsync built by the begin_ method; any other
            // implementation makes this cast throw InvalidCastException.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Checks that r__ was started by this proxy for this operation name, so an end_ method
            // cannot be paired with a result from a different begin_ method.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __createSession_name);
            // ok__ is false when the reply carries a user exception instead of return values.
            bool ok__ = outAsync__.wait__();
            try
            {
                // Only the two exceptions this operation declares reach the caller as they are.
                // Any other user exception is wrapped in UnknownUserException with its name and
                // the original as inner exception.
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Glacier2.CannotCreateSessionException)
                    {
                        throw;
                    }
                    catch(Glacier2.PermissionDeniedException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                // The parameters are read between startReadParams__ and endReadParams__; the
                // session proxy is decoded by SessionPrxHelper.read__.
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                SessionPrx ret__;
                ret__ = SessionPrxHelper.read__(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure while reading or rethrowing is reported to the observer by
                // exception name before it is rethrown. The observer may be null.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Shared body of the four begin_createSession overloads. Marshalling or sending failures
        /// do not throw here; they are stored in the result and come out when end_createSession is
        /// called.
        /// </summary>
        private Ice.AsyncResult<Glacier2.Callback_Router_createSession> begin_createSession(string userId, string password, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // This check runs before the request object exists, so on a oneway proxy it throws to
            // the caller directly instead of going into the result.
            checkAsyncTwowayOnly__(__createSession_name);
            // The completion delegate createSession_completed__ is bound to this proxy, so it is
            // this proxy's end_createSession that decodes the reply.
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_createSession> result =
                new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_createSession>(this, __createSession_name, new IceInternal.ProxyTwowayCallback<Glacier2.Callback_Router_createSession>(createSession_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode and the caller's explicit flag go with the request, so context
                // handling follows whichever public overload was called.
                result.prepare__(__createSession_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // Sliced format is chosen for this operation's parameters; the two strings go in
                // userId first, then password.
                IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.SlicedFormat);
                os__.writeString(userId);
                os__.writeString(password);
                result.endWriteParams__();
                // The request is sent only after the parameters are complete. Its argument is not
                // explained in this code.
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Stores the failure in the result so the caller sees it through the usual
                // completion path.
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Adapter that the typed AsyncResult invokes on completion. It turns the reply into either
        /// the success callback with the session or the exception callback.
        /// </summary>
        private void createSession_completed__(Ice.AsyncResult r__, Callback_Router_createSession cb__, Ice.ExceptionCallback excb__)
        {
            SessionPrx ret__;
            try
            {
                // Any Ice.Exception from decoding, user or local, goes to excb__. Exceptions of
                // other types are not caught here.
                ret__ = end_createSession(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // This return means the success callback never runs after a failure.
                return;
            }
            // Both callbacks are optional; when either is null its outcome is dropped without
            // notice.
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Asynchronous overloads for the credential-free session creation, laid out like
        /// begin_createSession.
        /// </summary>
        public Ice.AsyncResult<Glacier2.Callback_Router_createSessionFromSecureConnection> begin_createSessionFromSecureConnection()
        {
            return begin_createSessionFromSecureConnection(null, false, null, null);
        }

        public Ice.AsyncResult<Glacier2.Callback_Router_createSessionFromSecureConnection> begin_createSessionFromSecureConnection(Dictionary<string, string> ctx__)
        {
            return begin_createSessionFromSecureConnection(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_createSessionFromSecureConnection(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_createSessionFromSecureConnection(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_createSessionFromSecureConnection(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_createSessionFromSecureConnection(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same reply handling as end_createSession: the same two declared exceptions are rethrown
        /// and anything else is wrapped, and a SessionPrx is read on success.
        /// </summary>
        public SessionPrx end_createSessionFromSecureConnection(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __createSessionFromSecureConnection_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Glacier2.CannotCreateSessionException)
                    {
                        throw;
                    }
                    catch(Glacier2.PermissionDeniedException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                SessionPrx ret__;
                ret__ = SessionPrxHelper.read__(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Twoway-checked asynchronous send in Normal mode; the request carries only the context.
        /// </summary>
        private Ice.AsyncResult<Glacier2.Callback_Router_createSessionFromSecureConnection> begin_createSessionFromSecureConnection(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__createSessionFromSecureConnection_name);
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_createSessionFromSecureConnection> result =
                new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_createSessionFromSecureConnection>(this, __createSessionFromSecureConnection_name, new IceInternal.ProxyTwowayCallback<Glacier2.Callback_Router_createSessionFromSecureConnection>(createSessionFromSecureConnection_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__createSessionFromSecureConnection_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                // An empty parameter block is still written, because the request needs a parameter
                // section even when the operation has no inputs.
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Routes the outcome to the typed session callback or to the exception callback, in the
        /// same way as createSession_completed__.
        /// </summary>
        private void createSessionFromSecureConnection_completed__(Ice.AsyncResult r__, Callback_Router_createSessionFromSecureConnection cb__, Ice.ExceptionCallback excb__)
        {
            SessionPrx ret__;
            try
            {
                ret__ = end_createSessionFromSecureConnection(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Asynchronous overloads for ending the session.
        /// </summary>
        public Ice.AsyncResult<Glacier2.Callback_Router_destroySession> begin_destroySession()
        {
            return begin_destroySession(null, false, null, null);
        }

        public Ice.AsyncResult<Glacier2.Callback_Router_destroySession> begin_destroySession(Dictionary<string, string> ctx__)
        {
            return begin_destroySession(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_destroySession(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_destroySession(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_destroySession(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_destroySession(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the reply. SessionNotExistException is the only user exception rethrown as is;
        /// a success reply must carry an empty result.
        /// </summary>
        public void end_destroySession(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __destroySession_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Glacier2.SessionNotExistException)
                    {
                        // Passes the declared exception on unchanged, so callers can catch it by
                        // type.
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                // Reads and checks the empty return section; a reply with data here is a
                // protocol-level failure and goes through the LocalException path.
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Twoway-checked Normal-mode send with no parameters other than the context.
        /// </summary>
        private Ice.AsyncResult<Glacier2.Callback_Router_destroySession> begin_destroySession(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__destroySession_name);
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_destroySession> result =
                new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_destroySession>(this, __destroySession_name, new IceInternal.ProxyTwowayCallback<Glacier2.Callback_Router_destroySession>(destroySession_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__destroySession_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Void completion: the success callback gets no arguments.
        /// </summary>
        private void destroySession_completed__(Ice.AsyncResult r__, Callback_Router_destroySession cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_destroySession(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // Invoked only when end_destroySession returned without an exception.
                cb__();
            }
        }

        /// <summary>
        /// Asynchronous overloads for the category query.
        /// </summary>
        public Ice.AsyncResult<Glacier2.Callback_Router_getCategoryForClient> begin_getCategoryForClient()
        {
            return begin_getCategoryForClient(null, false, null, null);
        }

        public Ice.AsyncResult<Glacier2.Callback_Router_getCategoryForClient> begin_getCategoryForClient(Dictionary<string, string> ctx__)
        {
            return begin_getCategoryForClient(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getCategoryForClient(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getCategoryForClient(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getCategoryForClient(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getCategoryForClient(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// No user exceptions are declared, so every user exception in the reply is wrapped in
        /// UnknownUserException.
        /// </summary>
        public string end_getCategoryForClient(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getCategoryForClient_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                string ret__;
                // A single string makes up the whole return section.
                ret__ = is__.readString();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Sent as Nonmutating, which matches the relaxed handling on the synchronous side.
        /// </summary>
        private Ice.AsyncResult<Glacier2.Callback_Router_getCategoryForClient> begin_getCategoryForClient(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getCategoryForClient_name);
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_getCategoryForClient> result =
                new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_getCategoryForClient>(this, __getCategoryForClient_name, new IceInternal.ProxyTwowayCallback<Glacier2.Callback_Router_getCategoryForClient>(getCategoryForClient_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__getCategoryForClient_name, Ice.OperationMode.Nonmutating, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Hands the category string to the typed callback, or the exception to excb__.
        /// </summary>
        private void getCategoryForClient_completed__(Ice.AsyncResult r__, Callback_Router_getCategoryForClient cb__, Ice.ExceptionCallback excb__)
        {
            string ret__;
            try
            {
                ret__ = end_getCategoryForClient(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Asynchronous overloads for the timeout query.
        /// </summary>
        public Ice.AsyncResult<Glacier2.Callback_Router_getSessionTimeout> begin_getSessionTimeout()
        {
            return begin_getSessionTimeout(null, false, null, null);
        }

        public Ice.AsyncResult<Glacier2.Callback_Router_getSessionTimeout> begin_getSessionTimeout(Dictionary<string, string> ctx__)
        {
            return begin_getSessionTimeout(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getSessionTimeout(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getSessionTimeout(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getSessionTimeout(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getSessionTimeout(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Reads a single long from the reply; every user exception is wrapped, since none are
        /// declared.
        /// </summary>
        public long end_getSessionTimeout(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getSessionTimeout_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                long ret__;
                ret__ = is__.readLong();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Nonmutating, twoway-checked send with an empty parameter block.
        /// </summary>
        private Ice.AsyncResult<Glacier2.Callback_Router_getSessionTimeout> begin_getSessionTimeout(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getSessionTimeout_name);
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_getSessionTimeout> result =
                new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_getSessionTimeout>(this, __getSessionTimeout_name, new IceInternal.ProxyTwowayCallback<Glacier2.Callback_Router_getSessionTimeout>(getSessionTimeout_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__getSessionTimeout_name, Ice.OperationMode.Nonmutating, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Passes the long result to cb__ on success; on an Ice.Exception only excb__ runs.
        /// </summary>
        private void getSessionTimeout_completed__(Ice.AsyncResult r__, Callback_Router_getSessionTimeout cb__, Ice.ExceptionCallback excb__)
        {
            long ret__;
            try
            {
                ret__ = end_getSessionTimeout(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Asynchronous overloads for refreshing the session.
        /// </summary>
        public Ice.AsyncResult<Glacier2.Callback_Router_refreshSession> begin_refreshSession()
        {
            return begin_refreshSession(null, false, null, null);
        }

        public Ice.AsyncResult<Glacier2.Callback_Router_refreshSession> begin_refreshSession(Dictionary<string, string> ctx__)
        {
            return begin_refreshSession(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_refreshSession(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_refreshSession(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_refreshSession(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_refreshSession(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Reply handling like end_destroySession: SessionNotExistException is rethrown and the
        /// empty result is checked.
        /// </summary>
        public void end_refreshSession(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __refreshSession_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Glacier2.SessionNotExistException)
                    {
                        throw;
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                outAsync__.readEmptyParams__();
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Normal-mode send, like destroySession, with no parameters.
        /// </summary>
        private Ice.AsyncResult<Glacier2.Callback_Router_refreshSession> begin_refreshSession(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__refreshSession_name);
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_refreshSession> result =
                new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_Router_refreshSession>(this, __refreshSession_name, new IceInternal.ProxyTwowayCallback<Glacier2.Callback_Router_refreshSession>(refreshSession_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__refreshSession_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Void completion adapter: success runs cb__ with no arguments and failure runs excb__.
        /// </summary>
        private void refreshSession_completed__(Ice.AsyncResult r__, Callback_Router_refreshSession cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_refreshSession(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// These callback types come from the Ice namespace rather than Glacier2, because
        /// addProxies, addProxy, getClientProxy and getServerProxy share their callback types with
        /// the base router interface.
        /// </summary>
        public Ice.AsyncResult<Ice.Callback_Router_addProxies> begin_addProxies(Ice.ObjectPrx[] proxies)
        {
            return begin_addProxies(proxies, null, false, null, null);
        }

        public Ice.AsyncResult<Ice.Callback_Router_addProxies> begin_addProxies(Ice.ObjectPrx[] proxies, Dictionary<string, string> ctx__)
        {
            return begin_addProxies(proxies, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_addProxies(Ice.ObjectPrx[] proxies, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_addProxies(proxies, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_addProxies(Ice.ObjectPrx[] proxies, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_addProxies(proxies, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Reads back a proxy sequence with ObjectProxySeqHelper, the same helper that writes the
        /// argument in begin_addProxies.
        /// </summary>
        public Ice.ObjectPrx[] end_addProxies(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __addProxies_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                Ice.ObjectPrx[] ret__;
                ret__ = Ice.ObjectProxySeqHelper.read(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Idempotent, twoway-checked send. The proxy array is written in the default format as one
        /// sequence.
        /// </summary>
        private Ice.AsyncResult<Ice.Callback_Router_addProxies> begin_addProxies(Ice.ObjectPrx[] proxies, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__addProxies_name);
            IceInternal.TwowayOutgoingAsync<Ice.Callback_Router_addProxies> result =
                new IceInternal.TwowayOutgoingAsync<Ice.Callback_Router_addProxies>(this, __addProxies_name, new IceInternal.ProxyTwowayCallback<Ice.Callback_Router_addProxies>(addProxies_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__addProxies_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                // The sequence helper writes the whole array, including its length. For a null
                // array, what gets written is up to the helper.
                Ice.ObjectProxySeqHelper.write(os__, proxies);
                result.endWriteParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Delivers the returned proxy array to cb__, or the failure to excb__.
        /// </summary>
        private void addProxies_completed__(Ice.AsyncResult r__, Ice.Callback_Router_addProxies cb__, Ice.ExceptionCallback excb__)
        {
            Ice.ObjectPrx[] ret__;
            try
            {
                ret__ = end_addProxies(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Asynchronous overloads for the oneway proxy registration; none of them applies a twoway
        /// check.
        /// </summary>
        public Ice.AsyncResult<Ice.Callback_Router_addProxy> begin_addProxy(Ice.ObjectPrx proxy)
        {
            return begin_addProxy(proxy, null, false, null, null);
        }

        public Ice.AsyncResult<Ice.Callback_Router_addProxy> begin_addProxy(Ice.ObjectPrx proxy, Dictionary<string, string> ctx__)
        {
            return begin_addProxy(proxy, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_addProxy(Ice.ObjectPrx proxy, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_addProxy(proxy, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_addProxy(Ice.ObjectPrx proxy, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_addProxy(proxy, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// No reply is read, so the generic base-class end__ is used with the operation name for
        /// the matching check.
        /// </summary>
        public void end_addProxy(Ice.AsyncResult r__)
        {
            end__(r__, __addProxy_name);
        }

        /// <summary>
        /// Builds a oneway outgoing request. With no reply to wait for, there is no
        /// checkAsyncTwowayOnly__ call.
        /// </summary>
        private Ice.AsyncResult<Ice.Callback_Router_addProxy> begin_addProxy(Ice.ObjectPrx proxy, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // The oneway callback type binds addProxy_completed__, which takes only the typed
            // callback because there is no reply to decode.
            IceInternal.OnewayOutgoingAsync<Ice.Callback_Router_addProxy> result =
                new IceInternal.OnewayOutgoingAsync<Ice.Callback_Router_addProxy>(this, __addProxy_name, new IceInternal.ProxyOnewayCallback<Ice.Callback_Router_addProxy>(addProxy_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__addProxy_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result.startWriteParams__(Ice.FormatType.DefaultFormat);
                // A single proxy is written in the default format.
                os__.writeProxy(proxy);
                result.endWriteParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Oneway completion: runs cb__ with no arguments when one was supplied. There is no
        /// exception callback parameter here.
        /// </summary>
        private void addProxy_completed__(Ice.Callback_Router_addProxy cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Asynchronous overloads for the client-side proxy query.
        /// </summary>
        public Ice.AsyncResult<Ice.Callback_Router_getClientProxy> begin_getClientProxy()
        {
            return begin_getClientProxy(null, false, null, null);
        }

        public Ice.AsyncResult<Ice.Callback_Router_getClientProxy> begin_getClientProxy(Dictionary<string, string> ctx__)
        {
            return begin_getClientProxy(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getClientProxy(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getClientProxy(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getClientProxy(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getClientProxy(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Every user exception is wrapped, since none are declared; on success a single proxy is
        /// read.
        /// </summary>
        public Ice.ObjectPrx end_getClientProxy(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getClientProxy_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                Ice.ObjectPrx ret__;
                // readProxy may decode a null proxy, and that is returned unchanged.
                ret__ = is__.readProxy();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Nonmutating, twoway-checked send with an empty parameter block.
        /// </summary>
        private Ice.AsyncResult<Ice.Callback_Router_getClientProxy> begin_getClientProxy(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getClientProxy_name);
            IceInternal.TwowayOutgoingAsync<Ice.Callback_Router_getClientProxy> result =
                new IceInternal.TwowayOutgoingAsync<Ice.Callback_Router_getClientProxy>(this, __getClientProxy_name, new IceInternal.ProxyTwowayCallback<Ice.Callback_Router_getClientProxy>(getClientProxy_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__getClientProxy_name, Ice.OperationMode.Nonmutating, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Passes the client proxy to cb__, or the failure to excb__.
        /// </summary>
        private void getClientProxy_completed__(Ice.AsyncResult r__, Ice.Callback_Router_getClientProxy cb__, Ice.ExceptionCallback excb__)
        {
            Ice.ObjectPrx ret__;
            try
            {
                ret__ = end_getClientProxy(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Asynchronous overloads for the server-side proxy query.
        /// </summary>
        public Ice.AsyncResult<Ice.Callback_Router_getServerProxy> begin_getServerProxy()
        {
            return begin_getServerProxy(null, false, null, null);
        }

        public Ice.AsyncResult<Ice.Callback_Router_getServerProxy> begin_getServerProxy(Dictionary<string, string> ctx__)
        {
            return begin_getServerProxy(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getServerProxy(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getServerProxy(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_getServerProxy(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getServerProxy(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same decoding as end_getClientProxy, checked against the getServerProxy name.
        /// </summary>
        public Ice.ObjectPrx end_getServerProxy(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getServerProxy_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name() , ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                Ice.ObjectPrx ret__;
                ret__ = is__.readProxy();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        /// <summary>
        /// Nonmutating, twoway-checked send with no parameters.
        /// </summary>
        private Ice.AsyncResult<Ice.Callback_Router_getServerProxy> begin_getServerProxy(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getServerProxy_name);
            IceInternal.TwowayOutgoingAsync<Ice.Callback_Router_getServerProxy> result =
                new IceInternal.TwowayOutgoingAsync<Ice.Callback_Router_getServerProxy>(this, __getServerProxy_name, new IceInternal.ProxyTwowayCallback<Ice.Callback_Router_getServerProxy>(getServerProxy_completed__), cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__getServerProxy_name, Ice.OperationMode.Nonmutating, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        /// <summary>
        /// Passes the server proxy to cb__, or the failure to excb__.
        /// </summary>
        private void getServerProxy_completed__(Ice.AsyncResult r__, Ice.Callback_Router_getServerProxy cb__, Ice.ExceptionCallback excb__)
        {
            Ice.ObjectPrx ret__;
            try
            {
                ret__ = end_getServerProxy(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }
        #endregion

        /// <summary>
        /// Returns b itself when it already implements RouterPrx, with no remote call. Otherwise it
        /// asks the server with ice_isA and copies b into a new helper only if the answer is yes; a
        /// no gives null.
        /// </summary>
        public static RouterPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // The as cast lets an existing router proxy be returned as the same object.
            RouterPrx d = b as RouterPrx;
            // Short-circuit order means the remote ice_isA call happens only when the local cast
            // failed.
            if(d == null && b.ice_isA(ice_staticId()))
            {
                RouterPrxHelper h = new RouterPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Same as the first checkedCast, except that ctx is sent with the ice_isA request.
        /// </summary>
        public static RouterPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            RouterPrx d = b as RouterPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                RouterPrxHelper h = new RouterPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Casts to the named facet. It always builds a new proxy from ice_facet(f), with no local
        /// shortcut, and returns null when the server says the facet does not exist or is not a
        /// router.
        /// </summary>
        public static RouterPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // The facet proxy bb, not b, is what gets checked and copied.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // Only FacetNotExistException is caught; any other failure of ice_isA reaches the
                // caller.
                if(bb.ice_isA(ice_staticId()))
                {
                    RouterPrxHelper h = new RouterPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached both when ice_isA answers no and when the facet is missing.
            return null;
        }

        /// <summary>
        /// Facet cast that also sends ctx with the ice_isA request; otherwise the same as the
        /// overload above.
        /// </summary>
        public static RouterPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    RouterPrxHelper h = new RouterPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        /// <summary>
        /// Casts without contacting the server. A non-router proxy is copied into a new helper
        /// without any type check, so a wrong type only shows up when an operation is invoked.
        /// </summary>
        public static RouterPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            RouterPrx d = b as RouterPrx;
            if(d == null)
            {
                RouterPrxHelper h = new RouterPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Facet form of uncheckedCast: always a new helper built from ice_facet(f), with no remote
        /// check.
        /// </summary>
        public static RouterPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            RouterPrxHelper h = new RouterPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// Returns the first entry of ids__, the router's own type id.
        /// </summary>
        public static string ice_staticId()
        {
            return ids__[0];
        }

        /// <summary>
        /// Factory the base class uses for delegates. The synchronous methods cast whatever
        /// getDelegate__ returns to RouterDel_.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new RouterDelM_();
        }

        /// <summary>
        /// Second delegate factory, used by the base class; as with createDelegateM__, the
        /// synchronous methods cast the delegate to RouterDel_.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new RouterDelD_();
        }

        /// <summary>
        /// Writes the proxy through the generic proxy encoding; no router-specific data is added.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, RouterPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Decodes a proxy and wraps it in a RouterPrxHelper without ice_isA, in the same unchecked
        /// way as uncheckedCast.
        /// </summary>
        public static RouterPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            // A null proxy in the stream stays null instead of becoming an empty helper.
            if(proxy != null)
            {
                RouterPrxHelper result = new RouterPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
