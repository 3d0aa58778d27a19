/*
 * Carries the Glacier2 router operations either across a connection or straight to a servant in
 * the same process. RouterDelM_ turns each call into a request: it takes an Outgoing from
 * handler__, writes the arguments, calls invoke, then reads the reply or rethrows the user
 * exception it carries, and in a finally block hands the Outgoing back through reclaimOutgoing.
 * RouterDelD_ skips marshalling: it fills an Ice.Current, puts the servant call in a delegate run
 * through IceInternal.Direct, and rethrows any user exception that delegate captured once dispatch
 * returns. Both classes implement RouterDel_ with the same operations, but RouterDelD_ rejects the
 * two session-creating calls.
 */
namespace Glacier2
{
    /// <summary>
    /// Remote form of the router calls. Every method follows one shape: acquire an Outgoing,
    /// marshal the arguments, invoke, decode the reply inside a try that wraps local failures, and
    /// reclaim the Outgoing in finally. When changing one method, keep that shape so the Outgoing
    /// is never lost on an exception path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class RouterDelM_ : Ice.ObjectDelM_, RouterDel_
    {
        /// <summary>
        /// Sends userId and then password as two strings. The reply is decoded as a session proxy,
        /// so the written argument order and the reply layout must match what the router side reads
        /// and writes.
        /// </summary>
        public Glacier2.SessionPrx createSession(string userId, string password, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("createSession", Ice.OperationMode.Normal, context__,
                                                                observer__);
            try
            {
                try
                {
                    // Parameters are opened with SlicedFormat, unlike addProxy and addProxies,
                    // which use DefaultFormat; startWriteParams and endWriteParams must bracket
                    // every write, or the request body is left incomplete.
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.SlicedFormat);
                    os__.writeString(userId);
                    os__.writeString(password);
                    outS__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outS__.abort(ex__);
                }
                // invoke is outside the reply try, so a local exception raised by the send itself
                // propagates unwrapped. A false result means the reply holds a user exception
                // instead of return values.
                bool ok__ = outS__.invoke();
                try
                {
                    // Only the false branch reads an exception from the reply; on true the code
                    // falls straight through to reading the return value.
                    if(!ok__)
                    {
                        try
                        {
                            // throwUserException raises the exception decoded from the reply, and
                            // the catch clauses below sort it. The specific types must come before
                            // Ice.UserException, since C# rejects a catch that an earlier, broader
                            // clause already covers.
                            outS__.throwUserException();
                        }
                        catch(Glacier2.CannotCreateSessionException)
                        {
                            // CannotCreateSessionException is one of the two exceptions this
                            // operation declares, so it is rethrown unchanged to the caller.
                            throw;
                        }
                        catch(Glacier2.PermissionDeniedException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            // Any other user exception is not part of this operation's contract.
                            // It is replaced by UnknownUserException, which keeps the type name
                            // from ice_name and the original exception as the inner exception.
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // Decoding must run startReadParams, the reads and endReadParams in that
                    // order. Reading fewer or more values than the reply holds makes the
                    // bracketing calls fail as a local exception, which is then wrapped below.
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    Glacier2.SessionPrx ret__;
                    ret__ = Glacier2.SessionPrxHelper.read__(is__);
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // Local failures while decoding the reply become a LocalExceptionWrapper.
                    // Every method in this class passes false as the second argument here.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                // Runs on every exit path, including returns, rethrown user exceptions and wrapped
                // failures, so the Outgoing goes back to handler__ exactly once per call.
                handler__.reclaimOutgoing(outS__);
            }
        }

        /// <summary>
        /// Takes no arguments, so writeEmptyParams replaces the start/write/end sequence. Its
        /// marshalling is not inside a separate try with abort the way createSession's is, so a
        /// failure there propagates directly, with the Outgoing still reclaimed in finally.
        /// </summary>
        public Glacier2.SessionPrx createSessionFromSecureConnection(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("createSessionFromSecureConnection", Ice.OperationMode.Normal, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // Declares the same two user exceptions as createSession, and the
                            // catch order and mapping are the same.
                            outS__.throwUserException();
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
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // The return value is read as a session proxy with the same helper used by
                    // createSession, so both creation calls hand back the same proxy type.
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    Glacier2.SessionPrx ret__;
                    ret__ = Glacier2.SessionPrxHelper.read__(is__);
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public void refreshSession(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("refreshSession", Ice.OperationMode.Normal, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // SessionNotExistException is the only user exception declared here.
                            // Every other user exception, including the two creation exceptions,
                            // becomes UnknownUserException.
                            outS__.throwUserException();
                        }
                        catch(Glacier2.SessionNotExistException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    outS__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public string getCategoryForClient(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Sent with Nonmutating mode, unlike the session-changing calls, which use Normal.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("getCategoryForClient", Ice.OperationMode.Nonmutating, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // This operation declares no user exceptions, so any user exception in
                            // the reply becomes UnknownUserException.
                            outS__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    string ret__;
                    // The single return value is a string read between the start and end calls. An
                    // empty string is returned as it was read.
                    ret__ = is__.readString();
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public long getSessionTimeout(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Also Nonmutating. The reply carries one long, and the code does not convert or check
            // its value before returning it.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("getSessionTimeout", Ice.OperationMode.Nonmutating, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            // As with getCategoryForClient, no user exception is declared, so any
                            // user exception is reported as UnknownUserException.
                            outS__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    long ret__;
                    // readLong consumes the single 64-bit value. A reply of the wrong size fails
                    // at endReadParams and is wrapped.
                    ret__ = is__.readLong();
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public void destroySession(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Normal mode, with the same exception contract as refreshSession: only
            // SessionNotExistException passes through unchanged.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("destroySession", Ice.OperationMode.Normal, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outS__.throwUserException();
                        }
                        catch(Glacier2.SessionNotExistException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // Consumes the empty reply body, exactly as refreshSession does.
                    outS__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public Ice.ObjectPrx getClientProxy(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Reads a single untyped ObjectPrx. The caller gets the proxy as decoded, with no
            // narrowing to a more specific interface.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("getClientProxy", Ice.OperationMode.Nonmutating, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outS__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    Ice.ObjectPrx ret__;
                    // readProxy decodes the returned proxy, and the value goes back to the caller
                    // without any check.
                    ret__ = is__.readProxy();
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public Ice.ObjectPrx getServerProxy(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Same shape as getClientProxy. Only the operation name on the request differs.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("getServerProxy", Ice.OperationMode.Nonmutating, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outS__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    Ice.ObjectPrx ret__;
                    ret__ = is__.readProxy();
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public void addProxy(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Idempotent mode tags this request differently from the Normal and Nonmutating calls
            // above. The mode is sent with the request, and this code does nothing else with it.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("addProxy", Ice.OperationMode.Idempotent, context__,
                                                                observer__);
            try
            {
                try
                {
                    // The proxy argument is written with DefaultFormat inside the start/end
                    // bracket. A failure here goes to abort and is not wrapped, as in
                    // createSession.
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeProxy(proxy);
                    outS__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outS__.abort(ex__);
                }
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outS__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // The reply carries no return value, but it must still be consumed before the
                    // finally block reclaims the Outgoing.
                    outS__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }

        public Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Idempotent like addProxy. It takes an array of proxies and returns an array.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("addProxies", Ice.OperationMode.Idempotent, context__,
                                                                observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.DefaultFormat);
                    Ice.ObjectProxySeqHelper.write(os__, proxies);
                    outS__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    outS__.abort(ex__);
                }
                bool ok__ = outS__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outS__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    Ice.ObjectPrx[] ret__;
                    // The returned array comes from the reply and is decoded independently of the
                    // proxies argument. Its length and contents are whatever the reply holds.
                    ret__ = Ice.ObjectProxySeqHelper.read(is__);
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outS__);
            }
        }
    }

    /// <summary>
    /// In-process form of the router calls. Each supported method runs the servant's operation
    /// through a delegate instead of encoding a request, and it uses neither handler__ nor the
    /// observer__ argument.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class RouterDelD_ : Ice.ObjectDelD_, RouterDel_
    {
        public Glacier2.SessionPrx createSession(string userId, string password, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Creating a session has no direct path here; the method throws at once without
            // building a Current or touching a servant.
            throw new Ice.CollocationOptimizationException();
        }

        public Glacier2.SessionPrx createSessionFromSecureConnection(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // Rejected the same way as createSession, so both creation operations are unavailable
            // through this class.
            throw new Ice.CollocationOptimizationException();
        }

        public void refreshSession(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "refreshSession", Ice.OperationMode.Normal, context__);

            Ice.UserException userEx__ = null;
            // The delegate receives the target object. If that object does not implement Router,
            // the call is reported as OperationNotExistException built from the Current's id,
            // facet and operation, not as a cast error.
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    ((RouterOperations_)servant__).refreshSession(current__);
                    // Reaching this line means the servant returned normally. Any exception other
                    // than a user exception leaves the delegate unchanged and reaches the outer
                    // catch chain.
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    // The user exception is saved instead of thrown, and the DispatchUserException
                    // status tells the caller side to rethrow it.
                    userEx__ = ex__;
                    return Ice.DispatchStatus.DispatchUserException;
                }
            };

            // Starts as null. It is set inside the outer try so that a failure in the Direct
            // constructor reaches the same catch chain, and the inner finally only runs once
            // construction has succeeded.
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    // Dispatches through the servant that Direct resolved. The status it returns
                    // tells whether the delegate stored a user exception in userEx__.
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // A DispatchUserException status means the delegate set userEx__, and
                        // throwing it here sends it through the catch clauses below.
                        throw userEx__;
                    }
                    // Only DispatchOK is expected on the remaining path. The assertion is checked
                    // in debug builds only.
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // destroy runs whether dispatch returned or threw, so each Direct that was
                    // constructed is torn down before the exception is sorted.
                    direct__.destroy();
                }
            }
            catch(Glacier2.SessionNotExistException)
            {
                // SessionNotExistException is this operation's declared user exception and reaches
                // the caller unchanged.
                throw;
            }
            catch(Ice.SystemException)
            {
                // System exceptions also pass through unchanged, ahead of the general clause
                // below.
                throw;
            }
            catch(System.Exception ex__)
            {
                // Everything else, including user exceptions the operation does not declare and
                // other local failures, is passed to LocalExceptionWrapper.throwWrapper.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        public string getCategoryForClient(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            // Uses Nonmutating mode, matching the mode the remote form sends for this operation.
            initCurrent__(ref current__, "getCategoryForClient", Ice.OperationMode.Nonmutating, context__);
            string result__ = null;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant's result is stored in the captured variable because the delegate
                    // itself can only return a DispatchStatus.
                    result__ = ((RouterOperations_)servant__).getCategoryForClient(current__);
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
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Only a user exception stored by the delegate reaches this throw.
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            // Reached after a DispatchOK dispatch, where result__ holds the servant's string.
            return result__;
        }

        public long getSessionTimeout(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "getSessionTimeout", Ice.OperationMode.Nonmutating, context__);
            long result__ = 0;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant's long is returned as is, with no range check on this path.
                    result__ = ((RouterOperations_)servant__).getSessionTimeout(current__);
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
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Rethrows the stored user exception, which then goes to throwWrapper
                        // because none is declared here.
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            // Returns the value captured from the servant.
            return result__;
        }

        public void destroySession(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            // Normal mode, like refreshSession. The two methods also share the same catch chain
            // for SessionNotExistException.
            initCurrent__(ref current__, "destroySession", Ice.OperationMode.Normal, context__);

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    ((RouterOperations_)servant__).destroySession(current__);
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
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Glacier2.SessionNotExistException)
            {
                // Declared exception passed through unchanged, as in refreshSession.
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                // Any undeclared failure here is handled like an undeclared failure in
                // refreshSession.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        public Ice.ObjectPrx getClientProxy(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "getClientProxy", Ice.OperationMode.Nonmutating, context__);
            Ice.ObjectPrx result__ = null;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The proxy the servant returns goes to the caller as the same object
                    // reference, with no encoding step on this path.
                    result__ = ((RouterOperations_)servant__).getClientProxy(current__);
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
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Only a stored user exception reaches here, and it falls to throwWrapper
                        // because none is declared for this call.
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        public Ice.ObjectPrx getServerProxy(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "getServerProxy", Ice.OperationMode.Nonmutating, context__);
            Ice.ObjectPrx result__ = null;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = ((RouterOperations_)servant__).getServerProxy(current__);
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
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            // Returns the captured proxy after a DispatchOK dispatch.
            return result__;
        }

        public void addProxy(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            // Idempotent mode, matching the remote addProxy.
            initCurrent__(ref current__, "addProxy", Ice.OperationMode.Idempotent, context__);

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    ((RouterOperations_)servant__).addProxy(proxy, current__);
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
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // The stored user exception is rethrown and, being undeclared here, falls
                        // to throwWrapper.
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        /// <summary>
        /// The proxies array is handed to the servant directly, and the array the servant returns
        /// is the one given back to the caller.
        /// </summary>
        public Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "addProxies", Ice.OperationMode.Idempotent, context__);
            Ice.ObjectPrx[] result__ = null;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Router servant__ = null;
                try
                {
                    servant__ = (Router)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The delegate passes the caller's array and stores the servant's returned
                    // array in the captured variable.
                    result__ = ((RouterOperations_)servant__).addProxies(proxies, current__);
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
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // As in the other methods, a DispatchUserException status means the
                        // delegate left the exception in userEx__.
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            // Returns the servant's array after a DispatchOK dispatch.
            return result__;
        }
    }
}
