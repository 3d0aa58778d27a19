/*
 * Client and server plumbing for a remote session-manager operation that takes a user id and a
 * session-control proxy and returns a session proxy or fails with CannotCreateSessionException. On
 * the client, SessionManagerPrxHelper either calls through a delegate chosen by the proxy base,
 * retrying on local failures, or marshals the call asynchronously. SessionManagerDelM_ sends the
 * request over the wire. SessionManagerDelD_ calls a servant in the same process. On the server,
 * SessionManagerDisp_ looks up the incoming operation name and unmarshals the arguments in the
 * same order the client writes them: first the string, then the proxy.
 */
namespace Glacier2
{
    /// <summary>
    /// Servants take this contract through SessionManagerDisp_. It joins the base Ice object
    /// contract with the operation interfaces that take and omit an Ice.Current.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SessionManager : Ice.Object, SessionManagerOperations_, SessionManagerOperationsNC_
    {
    }

    /// <summary>
    /// Receives the session proxy when a create started by begin_create succeeds; failures go to a
    /// separate exception callback instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_SessionManager_create(Glacier2.SessionPrx ret__);

    /// <summary>
    /// Typed client proxy. Its static cast helpers and read__ build new instances by copying an
    /// existing proxy rather than wrapping it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SessionManagerPrxHelper : Ice.ObjectPrxHelperBase, SessionManagerPrx
    {
        /// <summary>
        /// The synchronous path, the asynchronous path and end_create all pass this name. Its value
        /// must match the "create" entry that SessionManagerDisp_ dispatches on, or the server
        /// answers OperationNotExistException.
        /// </summary>
        private const string __create_name = "create";

        public Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control)
        {
            return create(userId, control, null, false);
        }

        public Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control,
                                          System.Collections.Generic.Dictionary<string, string> context__)
        {
            return create(userId, control, context__, true);
        }

        private Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control,
                                           System.Collections.Generic.Dictionary<string, string> context__,
                                           bool explicitContext__)
        {
            // The flag separates an explicitly passed null context from no context at all. An
            // explicit null becomes the empty context rather than being left as null.
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // The observer may be null when no instrumentation is configured; the finally block
            // below guards for that.
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __create_name, context__);
            // Carries state between calls to handleException__ through ref, across loop
            // iterations.
            int cnt__ = 0;
            try
            {
                // This loop ends only when the delegate returns a result or one of the exception
                // handlers throws. A handler that returns normally causes another attempt with a
                // freshly obtained delegate.
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        // The operation returns a value, so a oneway or datagram proxy is refused
                        // before any delegate is fetched.
                        checkTwowayOnly__(__create_name);
                        delBase__ = getDelegate__(false);
                        SessionManagerDel_ del__ = (SessionManagerDel_)delBase__;
                        return del__.create(userId, control, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        // Failures already wrapped by a delegate go through the wrapper handler,
                        // not the one that counts retries. This keeps the two kinds of local
                        // failure apart.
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
                    // Detaching runs on every exit from the loop, whether by return or exception,
                    // so each observer is closed exactly once.
                    observer__.detach();
                }
            }
        }

        public Ice.AsyncResult<Callback_SessionManager_create> begin_create(string userId, Glacier2.SessionControlPrx control)
        {
            return begin_create(userId, control, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_SessionManager_create> begin_create(string userId, Glacier2.SessionControlPrx control, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_create(userId, control, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_create(string userId, Glacier2.SessionControlPrx control, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_create(userId, control, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_create(string userId, Glacier2.SessionControlPrx control, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_create(userId, control, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a call started by begin_create. It blocks in wait__ until the reply or failure
        /// is known, then unmarshals the session proxy or rethrows the stored error.
        /// </summary>
        public Glacier2.SessionPrx end_create(Ice.AsyncResult r__)
        {
            // The cast throws InvalidCastException if the result did not come from this proxy's
            // asynchronous machinery.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __create_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                // A false result from wait__ means the server replied with a user exception. Only
                // CannotCreateSessionException passes through unchanged; any other user exception
                // becomes UnknownUserException, keeping its type name.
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
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                Glacier2.SessionPrx ret__;
                ret__ = Glacier2.SessionPrxHelper.read__(is__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                // Local errors that surface while completing are reported to the observer by
                // exception name before being rethrown to the caller.
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw;
            }
        }

        /// <summary>
        /// All four public begin_create overloads end here. A local failure while preparing or
        /// sending is not thrown to the caller: it is stored in the result and surfaces when
        /// end_create is called.
        /// </summary>
        private Ice.AsyncResult<Callback_SessionManager_create> begin_create(string userId, Glacier2.SessionControlPrx control, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Refuses a oneway proxy synchronously, before any result object exists, because a
            // reply is needed to get the session proxy.
            checkAsyncTwowayOnly__(__create_name);
            // create_completed__ is given to the result so that typed callbacks registered on it
            // get the unmarshaled session proxy, not the raw result.
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_SessionManager_create> result__ = new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_SessionManager_create>(this, __create_name, new IceInternal.ProxyTwowayCallback<Glacier2.Callback_SessionManager_create>(create_completed__), cookie__);
            if(cb__ != null)
            {
                // The generic callback is attached before sending, so completion cannot be missed
                // by a call that finishes quickly.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__create_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.SlicedFormat);
                // The write order here, the user id string then the control proxy, must match the
                // read order in create___ on the server side.
                os__.writeString(userId);
                Glacier2.SessionControlPrxHelper.write__(os__, control);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs end_create itself, then sends either the exception to excb__ or the session proxy
        /// to cb__. If the matching callback is null, the outcome is dropped silently.
        /// </summary>
        private void create_completed__(Ice.AsyncResult r__, Glacier2.Callback_SessionManager_create cb__, Ice.ExceptionCallback excb__)
        {
            Glacier2.SessionPrx ret__;
            try
            {
                ret__ = end_create(r__);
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
        /// Returns the argument itself when it already implements SessionManagerPrx, with no remote
        /// call. Otherwise it asks the target with ice_isA and returns null when the type does not
        /// match.
        /// </summary>
        public static SessionManagerPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SessionManagerPrx d = b as SessionManagerPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                SessionManagerPrxHelper h = new SessionManagerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SessionManagerPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            SessionManagerPrx d = b as SessionManagerPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                SessionManagerPrxHelper h = new SessionManagerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// The facet overloads always call ice_isA on the facet proxy and copy it into a new
        /// helper. A missing facet yields null instead of an exception.
        /// </summary>
        public static SessionManagerPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    SessionManagerPrxHelper h = new SessionManagerPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static SessionManagerPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    SessionManagerPrxHelper h = new SessionManagerPrxHelper();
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
        /// Performs no remote check. A proxy to an object of another type is accepted, and failures
        /// only appear when operations are invoked.
        /// </summary>
        public static SessionManagerPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SessionManagerPrx d = b as SessionManagerPrx;
            if(d == null)
            {
                SessionManagerPrxHelper h = new SessionManagerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Unlike the single-argument overload, this always builds a new helper from the facet
        /// proxy, even when the input is already typed.
        /// </summary>
        public static SessionManagerPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            SessionManagerPrxHelper h = new SessionManagerPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// The first entry serves as the static type id. The ordering must stay ordinal-sorted
        /// wherever BinarySearch is used on the same list in SessionManagerDisp_.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Glacier2::SessionManager",
            "::Ice::Object"
        };

        public static string ice_staticId()
        {
            return ids__[0];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new SessionManagerDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new SessionManagerDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, SessionManagerPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// A null proxy read from the stream yields null. Otherwise a new helper is returned that
        /// copies the decoded proxy's settings.
        /// </summary>
        public static SessionManagerPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                SessionManagerPrxHelper result = new SessionManagerPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SessionManagerDelM_ : Ice.ObjectDelM_, SessionManagerDel_
    {
        /// <summary>
        /// Sends the request over a connection handler. The Outgoing object taken from the handler
        /// is always given back in the finally block, whether the call succeeds or fails.
        /// </summary>
        public Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("create", Ice.OperationMode.Normal, context__,
                                                                observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.SlicedFormat);
                    os__.writeString(userId);
                    Glacier2.SessionControlPrxHelper.write__(os__, control);
                    outS__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // A marshaling failure aborts the outgoing request. invoke then runs on the
                    // aborted request.
                    outS__.abort(ex__);
                }
                bool ok__ = outS__.invoke();
                try
                {
                    // A false result means a user exception came back. Exceptions outside the
                    // declared set are reported as UnknownUserException.
                    if(!ok__)
                    {
                        try
                        {
                            outS__.throwUserException();
                        }
                        catch(Glacier2.CannotCreateSessionException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    Glacier2.SessionPrx ret__;
                    ret__ = Glacier2.SessionPrxHelper.read__(is__);
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // Local errors while decoding the reply are wrapped with a false flag. This
                    // sends them to handleExceptionWrapper__ in the proxy instead of the counting
                    // retry handler.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SessionManagerDelD_ : Ice.ObjectDelD_, SessionManagerDel_
    {
        /// <summary>
        /// Calls a servant in the same process without marshaling. The arguments are passed as
        /// object references, and the servant's result is captured in result__ through the closure.
        /// </summary>
        public Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "create", Ice.OperationMode.Normal, context__);
            Glacier2.SessionPrx result__ = null;

            Ice.UserException userEx__ = null;
            // The closure turns outcomes into dispatch statuses instead of throwing. A user
            // exception is parked in userEx__ so that it can be rethrown after collocDispatch__
            // has finished.
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                SessionManager servant__ = null;
                try
                {
                    servant__ = (SessionManager)obj__;
                }
                catch(System.InvalidCastException)
                {
                    // A servant of the wrong type is reported the same way a remote server would
                    // report an unknown operation.
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = ((SessionManagerOperations_)servant__).create(userId, control, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };

            IceInternal.Direct direct__ = null;
            try
            {
                // destroy in the inner finally runs whether dispatch succeeds or throws. This
                // happens before the exception filters below.
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Rethrows the captured user exception on the caller's thread. The outer
                        // catch clauses then decide whether it escapes unchanged.
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Glacier2.CannotCreateSessionException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                // Anything that is neither the declared user exception nor an Ice system exception
                // is handed to throwWrapper. This covers unknown user exceptions and non-Ice
                // exceptions.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class SessionManagerDisp_ : Ice.ObjectImpl, SessionManager
    {
        #region Slice operations

        public abstract Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control, Ice.Current current__);

        /// <summary>
        /// Lets local code call the servant directly with the shared default Current, without
        /// building an invocation context.
        /// </summary>
        public Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control)
        {
            return create(userId, control, Ice.ObjectImpl.defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        public static new readonly string[] ids__ =
        {
            "::Glacier2::SessionManager",
            "::Ice::Object"
        };

        public override bool ice_isA(string s)
        {
            // BinarySearch is correct only while ids__ stays ordinal-sorted. For example,
            // "::Glacier2::SessionManager" sorts before "::Ice::Object" because 'G' precedes 'I'.
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        public override string ice_id()
        {
            return ids__[0];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids__[0];
        }

        public static new string ice_staticId()
        {
            return ids__[0];
        }

        #endregion

        #region Operation dispatch

        /// <summary>
        /// Must stay ordinal-sorted, and each index must match a case in dispatch__. For example,
        /// "ice_isA" is at index 3 and goes to ice_isA___. Adding an operation shifts later
        /// indices, so the switch must change with it.
        /// </summary>
        private static string[] all__ =
        {
            "create",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        /// <summary>
        /// Unmarshals the string and then the proxy, calls the servant, and writes the returned
        /// proxy. Only CannotCreateSessionException is encoded as a user-exception reply; any other
        /// exception propagates out of the dispatch.
        /// </summary>
        public static Ice.DispatchStatus create___(SessionManager obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            // Rejects a request whose declared operation mode does not agree with the Normal mode
            // of this operation.
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string iceP_userId;
            iceP_userId = is__.readString();
            Glacier2.SessionControlPrx iceP_control;
            iceP_control = Glacier2.SessionControlPrxHelper.read__(is__);
            inS__.endReadParams();
            try
            {
                Glacier2.SessionPrx ret__ = obj__.create(iceP_userId, iceP_control, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.SlicedFormat);
                Glacier2.SessionPrxHelper.write__(os__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Glacier2.CannotCreateSessionException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.SlicedFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            // A negative position means the name is not in all__, so the object does not support
            // the operation.
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return create___(this, inS__, current__);
                }
                case 1:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            // Unreachable while all__ and the switch agree. In a release build, the throw still
            // gives the caller a proper error.
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshaling support

        /// <summary>
        /// The class has no data members, so only a slice tagged with the static type id is
        /// written, with nothing between start and end; readImpl__ consumes the same empty slice.
        /// </summary>
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }

        #endregion
    }
}
