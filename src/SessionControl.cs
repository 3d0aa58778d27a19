/*
 * Client delegates and a server base class for an interface with five operations: categories and
 * adapterIds return a StringSetPrx, identities an IdentitySetPrx, getSessionTimeout an int, and
 * destroy nothing. SessionControlDelM_ marshals a call over a connection and decodes the reply,
 * while SessionControlDelD_ invokes a servant in the same process through IceInternal.Direct. On
 * the server, SessionControlDisp_.dispatch__ looks the name up in all__ and calls a static helper
 * that reads the empty parameters, calls the servant and writes the result. getSessionTimeout
 * alone is Idempotent, in all three places.
 */
namespace Glacier2
{
    /// <summary>
    /// Joins the operations interface that takes an Ice.Current with the one that does not;
    /// SessionControlDisp_ implements it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SessionControl : Ice.Object, SessionControlOperations_, SessionControlOperationsNC_
    {
    }

    /// <summary>
    /// Completion delegates for asynchronous calls. Each receives the operation's return value: a
    /// StringSetPrx for categories and adapterIds, an IdentitySetPrx for identities, an int for
    /// getSessionTimeout, and nothing for destroy.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_SessionControl_categories(Glacier2.StringSetPrx ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_SessionControl_adapterIds(Glacier2.StringSetPrx ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_SessionControl_identities(Glacier2.IdentitySetPrx ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_SessionControl_getSessionTimeout(int ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_SessionControl_destroy();

    /// <summary>
    /// Server-side signatures. Each operation receives the Current of the request being served:
    /// dispatch__ forwards it from the incoming request, and SessionControlDelD_ builds it with
    /// initCurrent__.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SessionControlOperations_
    {
        StringSetPrx categories(Ice.Current current__);

        StringSetPrx adapterIds(Ice.Current current__);

        IdentitySetPrx identities(Ice.Current current__);

        /// <summary>
        /// Returns an int here, while RouterDisp_.getSessionTimeout returns a long. The helpers
        /// marshal this one with writeInt and readInt.
        /// </summary>
        int getSessionTimeout(Ice.Current current__);

        void destroy(Ice.Current current__);
    }

    /// <summary>
    /// The same operations without a Current, for local calls; SessionControlDisp_ supplies them by
    /// passing Ice.ObjectImpl.defaultCurrent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SessionControlOperationsNC_
    {
        StringSetPrx categories();

        StringSetPrx adapterIds();

        IdentitySetPrx identities();

        int getSessionTimeout();

        void destroy();
    }

    /// <summary>
    /// Common shape of the remote and collocated delegates: every operation takes a request context
    /// and an invocation observer. SessionControlDelM_ passes both to getOutgoing, while
    /// SessionControlDelD_ passes only the context to initCurrent__.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SessionControlDel_ : Ice.ObjectDel_
    {
        StringSetPrx categories(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        StringSetPrx adapterIds(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        IdentitySetPrx identities(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        int getSessionTimeout(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void destroy(global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SessionControlDelM_ : Ice.ObjectDelM_, SessionControlDel_
    {
        /// <summary>
        /// Remote categories call, whose outline every method of this class shares: take an
        /// Outgoing from handler__, write the empty parameters, invoke, turn a user-exception reply
        /// into UnknownUserException, read the reply, and give the Outgoing back in finally.
        /// </summary>
        public StringSetPrx categories(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("categories", Ice.OperationMode.Normal, context__,
                                                                observer__);
            try
            {
                outS__.writeEmptyParams();
                // ok__ is false when the reply carries a user exception instead of a result; only
                // then is throwUserException called.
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
                            // No user exception is expected from categories, so any that
                            // throwUserException raises is rethrown as UnknownUserException, with
                            // its ice_name and the original exception.
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    StringSetPrx ret__;
                    // The proxy is decoded by StringSetPrxHelper.read__ between startReadParams
                    // and endReadParams. That pair must stay matched so the reply's encapsulation
                    // is closed before returning.
                    ret__ = StringSetPrxHelper.read__(is__);
                    outS__.endReadParams();
                    return ret__;
                }
                catch(Ice.LocalException ex__)
                {
                    // Local exceptions from decoding the reply, including the proxy read, are
                    // wrapped here. Failures inside invoke happen outside this try and propagate
                    // unwrapped.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                // Runs on every path, so the Outgoing obtained from getOutgoing goes back to
                // handler__ once.
                handler__.reclaimOutgoing(outS__);
            }
        }

        /// <summary>
        /// Identical to categories apart from the operation name in the request. The reply is
        /// decoded with the same StringSetPrxHelper.read__, matching StringSetPrxHelper.write__ in
        /// adapterIds___ on the server.
        /// </summary>
        public StringSetPrx adapterIds(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("adapterIds", Ice.OperationMode.Normal, context__,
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
                    StringSetPrx ret__;
                    ret__ = StringSetPrxHelper.read__(is__);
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

        /// <summary>
        /// The same sequence as categories, but the reply holds an IdentitySetPrx read with
        /// IdentitySetPrxHelper.read__, matching IdentitySetPrxHelper.write__ in identities___.
        /// </summary>
        public IdentitySetPrx identities(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("identities", Ice.OperationMode.Normal, context__,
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
                    IdentitySetPrx ret__;
                    ret__ = IdentitySetPrxHelper.read__(is__);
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

        public int getSessionTimeout(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // The only request in this class sent as Idempotent. It matches the mode
            // getSessionTimeout___ passes to checkMode__ on the server.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("getSessionTimeout", Ice.OperationMode.Idempotent, context__,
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
                    int ret__;
                    // A single int is read with readInt, mirroring writeInt in
                    // getSessionTimeout___.
                    ret__ = is__.readInt();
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

        /// <summary>
        /// No return value: after the user-exception check, the empty reply is consumed with
        /// readEmptyParams instead of a startReadParams/endReadParams pair.
        /// </summary>
        public void destroy(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("destroy", Ice.OperationMode.Normal, context__,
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
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SessionControlDelD_ : Ice.ObjectDelD_, SessionControlDel_
    {
        /// <summary>
        /// Collocated categories call: the servant is reached through IceInternal.Direct in this
        /// process rather than over a connection. The result comes back through result__, which the
        /// delegate closure assigns.
        /// </summary>
        public StringSetPrx categories(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // initCurrent__ fills the fresh Current with the operation name, mode and context. The
            // delegate later reads its id, facet and operation for OperationNotExistException.
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "categories", Ice.OperationMode.Normal, context__);
            // Assigned inside the closure below; it keeps its null start value unless the
            // servant's categories call returns.
            StringSetPrx result__ = null;

            Ice.UserException userEx__ = null;
            // Run by the Direct dispatch. It casts the target to SessionControl, mapping a failed
            // cast to OperationNotExistException. It turns a user exception into a status plus
            // userEx__, because a RunDelegate can only return a DispatchStatus.
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                SessionControl servant__ = null;
                try
                {
                    servant__ = (SessionControl)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = ((SessionControlOperations_)servant__).categories(current__);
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
                // Constructed before the inner try, so the finally calls destroy only on a Direct
                // that exists. If construction throws, the outer catches handle the exception.
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    // status__ is compared with DispatchUserException, the status run__ returns
                    // after storing userEx__.
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // This throw is caught again by the outer catch for System.Exception, so
                        // the user exception leaves the method through
                        // LocalExceptionWrapper.throwWrapper rather than directly.
                        throw userEx__;
                    }
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Releases the Direct on success and on every exception, before the outer
                    // catches run.
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                // Ice system exceptions pass through unchanged; any other exception is handed to
                // throwWrapper.
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            return result__;
        }

        /// <summary>
        /// The same flow as categories under the adapterIds name; result__ is again a StringSetPrx
        /// assigned by the closure.
        /// </summary>
        public StringSetPrx adapterIds(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "adapterIds", Ice.OperationMode.Normal, context__);
            StringSetPrx result__ = null;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                SessionControl servant__ = null;
                try
                {
                    servant__ = (SessionControl)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The cast names the interface whose adapterIds takes a Current, so the
                    // request's Current reaches the servant rather than the parameterless overload
                    // being chosen.
                    result__ = ((SessionControlOperations_)servant__).adapterIds(current__);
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
            return result__;
        }

        /// <summary>
        /// Collocated identities: the same flow as categories, with an IdentitySetPrx result.
        /// </summary>
        public IdentitySetPrx identities(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "identities", Ice.OperationMode.Normal, context__);
            IdentitySetPrx result__ = null;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                SessionControl servant__ = null;
                try
                {
                    servant__ = (SessionControl)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = ((SessionControlOperations_)servant__).identities(current__);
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
            return result__;
        }

        /// <summary>
        /// Collocated getSessionTimeout. result__ starts at 0 rather than null because the result
        /// is an int, and the Current is built as Idempotent to match the remote and dispatch
        /// paths.
        /// </summary>
        public int getSessionTimeout(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "getSessionTimeout", Ice.OperationMode.Idempotent, context__);
            int result__ = 0;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                SessionControl servant__ = null;
                try
                {
                    servant__ = (SessionControl)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = ((SessionControlOperations_)servant__).getSessionTimeout(current__);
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
            return result__;
        }

        /// <summary>
        /// Collocated destroy: it has no result variable, but otherwise the same cast, exception
        /// parking and Direct cleanup as the other four methods.
        /// </summary>
        public void destroy(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "destroy", Ice.OperationMode.Normal, context__);

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                SessionControl servant__ = null;
                try
                {
                    servant__ = (SessionControl)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    ((SessionControlOperations_)servant__).destroy(current__);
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
        }
    }

    /// <summary>
    /// Base class for servants: a subclass supplies the five abstract operations that take a
    /// Current, while the parameterless overloads forward to them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class SessionControlDisp_ : Ice.ObjectImpl, SessionControl
    {
        #region Slice operations

        public abstract StringSetPrx categories(Ice.Current current__);

        /// <summary>
        /// Forwarding pattern used by every parameterless overload here: categories() calls
        /// categories(Ice.ObjectImpl.defaultCurrent), so the implementation sees a default Current
        /// rather than one from a request.
        /// </summary>
        public StringSetPrx categories()
        {
            return categories(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract StringSetPrx adapterIds(Ice.Current current__);

        public StringSetPrx adapterIds()
        {
            return adapterIds(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract IdentitySetPrx identities(Ice.Current current__);

        public IdentitySetPrx identities()
        {
            return identities(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract int getSessionTimeout(Ice.Current current__);

        public int getSessionTimeout()
        {
            return getSessionTimeout(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void destroy(Ice.Current current__);

        public void destroy()
        {
            destroy(Ice.ObjectImpl.defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        /// <summary>
        /// Sorted ordinally for the binary search in ice_isA. Index 0 holds this interface's own
        /// id, which ice_id and ice_staticId return.
        /// </summary>
        public static new readonly string[] ids__ =
        {
            "::Glacier2::SessionControl",
            "::Ice::Object"
        };

        /// <summary>
        /// Example: "::Ice::Object" is found at index 1, giving true; "::Glacier2::Session" is
        /// absent, giving false, since only the ids listed here count.
        /// </summary>
        public override bool ice_isA(string s)
        {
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
        /// Ordinal order puts identities last, after the ice_ names, because "ic" sorts before
        /// "id". Its case label is therefore 8, and adding a name anywhere shifts the labels that
        /// follow.
        /// </summary>
        private static string[] all__ =
        {
            "adapterIds",
            "categories",
            "destroy",
            "getSessionTimeout",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping",
            "identities"
        };

        /// <summary>
        /// Every helper below checks the mode, consumes the empty parameters and calls the servant,
        /// and only then starts the reply, so a servant exception leaves no partial reply. None of
        /// them catches exceptions; they propagate through dispatch__.
        /// </summary>
        public static Ice.DispatchStatus categories___(SessionControl obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            StringSetPrx ret__ = obj__.categories(current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            // StringSetPrxHelper.write__ here is reversed by StringSetPrxHelper.read__ in the
            // remote delegate.
            StringSetPrxHelper.write__(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus adapterIds___(SessionControl obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            StringSetPrx ret__ = obj__.adapterIds(current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            StringSetPrxHelper.write__(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// identities___ uses IdentitySetPrxHelper for its result; the StringSetPrx helper would
        /// not match what the client reads.
        /// </summary>
        public static Ice.DispatchStatus identities___(SessionControl obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            IdentitySetPrx ret__ = obj__.identities(current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            IdentitySetPrxHelper.write__(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Expects Idempotent, matching the mode the remote and collocated delegates use. writeInt
        /// matches readInt on the client.
        /// </summary>
        public static Ice.DispatchStatus getSessionTimeout___(SessionControl obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.readEmptyParams();
            int ret__ = obj__.getSessionTimeout(current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeInt(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Nothing is marshaled back: writeEmptyParams__ produces the empty reply once destroy
        /// returns.
        /// </summary>
        public static Ice.DispatchStatus destroy___(SessionControl obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            obj__.destroy(current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Example: "identities" is found at index 8 and goes to identities___, and
        /// "getSessionTimeout" at 3 goes to getSessionTimeout___. "refreshSession", which the
        /// router handles, is absent here and raises OperationNotExistException.
        /// </summary>
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return adapterIds___(this, inS__, current__);
                }
                case 1:
                {
                    return categories___(this, inS__, current__);
                }
                case 2:
                {
                    return destroy___(this, inS__, current__);
                }
                case 3:
                {
                    return getSessionTimeout___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 5:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 6:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 7:
                {
                    return ice_ping___(this, inS__, current__);
                }
                case 8:
                {
                    return identities___(this, inS__, current__);
                }
            }

            // Reached only if all__ holds a name with no matching case. Debug builds assert, and
            // release builds treat the operation as unknown.
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshaling support

        /// <summary>
        /// Marshals the servant as one empty slice tagged with its own type id. readImpl__ reads
        /// that slice back and must stay in step with it.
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
