/*
 * Server-side base for the Glacier2 router: a servant derives from RouterDisp_, implements the
 * abstract operations, and the Ice runtime calls dispatch__ for each incoming request. dispatch__
 * finds the operation name in the sorted all__ table and hands the request to a static helper,
 * which checks the invocation mode, unmarshals arguments, calls the servant and marshals the
 * result. createSession and createSessionFromSecureConnection are asynchronous: their helpers give
 * the servant a callback object and return at once, leaving the reply to that callback. addProxy,
 * addProxies, getClientProxy and getServerProxy are routed to the helpers of Ice.RouterDisp_.
 */
namespace Glacier2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class RouterDisp_ : Ice.ObjectImpl, Router
    {
        #region Slice operations

        /// <summary>
        /// The implementation must eventually complete cb__ with a result or an exception, because
        /// createSession___ has already returned DispatchAsync and writes no reply of its own.
        /// </summary>
        public abstract void createSession_async(AMD_Router_createSession cb__, string userId, string password, Ice.Current current__);

        /// <summary>
        /// Local convenience overload: it forwards with Ice.ObjectImpl.defaultCurrent, so the
        /// implementation sees a default Current rather than one describing a real request. Every
        /// other Current-less overload in this region follows the same pattern.
        /// </summary>
        public void createSession_async(AMD_Router_createSession cb__, string userId, string password)
        {
            createSession_async(cb__, userId, password, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void createSessionFromSecureConnection_async(AMD_Router_createSessionFromSecureConnection cb__, Ice.Current current__);

        public void createSessionFromSecureConnection_async(AMD_Router_createSessionFromSecureConnection cb__)
        {
            createSessionFromSecureConnection_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void refreshSession(Ice.Current current__);

        public void refreshSession()
        {
            refreshSession(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract string getCategoryForClient(Ice.Current current__);

        public string getCategoryForClient()
        {
            return getCategoryForClient(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract long getSessionTimeout(Ice.Current current__);

        public long getSessionTimeout()
        {
            return getSessionTimeout(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void destroySession(Ice.Current current__);

        public void destroySession()
        {
            destroySession(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract Ice.ObjectPrx getClientProxy(Ice.Current current__);

        public Ice.ObjectPrx getClientProxy()
        {
            return getClientProxy(Ice.ObjectImpl.defaultCurrent);
        }

        public abstract Ice.ObjectPrx getServerProxy(Ice.Current current__);

        public Ice.ObjectPrx getServerProxy()
        {
            return getServerProxy(Ice.ObjectImpl.defaultCurrent);
        }

        /// <summary>
        /// addProxy and addProxies are not unmarshaled in this class; dispatch__ hands them to the
        /// static helpers of Ice.RouterDisp_, with this servant as the target.
        /// </summary>
        public abstract void addProxy(Ice.ObjectPrx proxy, Ice.Current current__);

        public void addProxy(Ice.ObjectPrx proxy)
        {
            addProxy(proxy, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies, Ice.Current current__);

        public Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies)
        {
            return addProxies(proxies, Ice.ObjectImpl.defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        /// <summary>
        /// Kept in ordinal order because ice_isA binary-searches it. ice_id and ice_staticId return
        /// element 0, which is this interface's own id only because "::Glacier2::Router" sorts
        /// before the Ice ids. Any added id must keep both properties.
        /// </summary>
        public static new readonly string[] ids__ =
        {
            "::Glacier2::Router",
            "::Ice::Object",
            "::Ice::Router"
        };

        /// <summary>
        /// Example: "::Ice::Router" is found at index 2, giving true; "::Glacier2::Session" gives a
        /// negative search result, giving false. The overload that takes a Current behaves
        /// identically.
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
        /// Operation names in ordinal order. The index BinarySearch returns is the case label in
        /// dispatch__, so inserting a name shifts every later case and both must change together.
        /// Ordinal order puts addProxies before addProxy, because 'i' sorts before 'y'.
        /// </summary>
        private static string[] all__ =
        {
            "addProxies",
            "addProxy",
            "createSession",
            "createSessionFromSecureConnection",
            "destroySession",
            "getCategoryForClient",
            "getClientProxy",
            "getServerProxy",
            "getSessionTimeout",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping",
            "refreshSession"
        };

        /// <summary>
        /// The two strings must be read in the order the client wrote them, userId then password,
        /// and the input is closed before the servant runs. An exception thrown synchronously by
        /// createSession_async is passed to cb__, so the client gets its error through the same
        /// callback as a later failure.
        /// </summary>
        public static Ice.DispatchStatus createSession___(Router obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string iceP_userId;
            iceP_userId = is__.readString();
            string iceP_password;
            iceP_password = is__.readString();
            inS__.endReadParams();
            AMD_Router_createSession cb__ = new _AMD_Router_createSession(inS__);
            try
            {
                obj__.createSession_async(cb__, iceP_userId, iceP_password, current__);
            }
            catch(System.Exception ex__)
            {
                cb__.ice_exception(ex__);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }

        public static Ice.DispatchStatus createSessionFromSecureConnection___(Router obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            AMD_Router_createSessionFromSecureConnection cb__ = new _AMD_Router_createSessionFromSecureConnection(inS__);
            try
            {
                obj__.createSessionFromSecureConnection_async(cb__, current__);
            }
            catch(System.Exception ex__)
            {
                cb__.ice_exception(ex__);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }

        /// <summary>
        /// Only SessionNotExistException becomes a user-exception reply here. Any other exception
        /// from refreshSession propagates out through dispatch__, and the empty result is written
        /// only after the call returns.
        /// </summary>
        public static Ice.DispatchStatus refreshSession___(Router obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            try
            {
                obj__.refreshSession(current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Glacier2.SessionNotExistException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        /// <summary>
        /// Unlike the session operations, this one is declared Idempotent, so checkMode__ receives
        /// Idempotent.
        /// </summary>
        public static Ice.DispatchStatus getCategoryForClient___(Router obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.readEmptyParams();
            string ret__ = obj__.getCategoryForClient(current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeString(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus getSessionTimeout___(Router obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.readEmptyParams();
            long ret__ = obj__.getSessionTimeout(current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeLong(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus destroySession___(Router obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            try
            {
                obj__.destroySession(current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Glacier2.SessionNotExistException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        /// <summary>
        /// Example: "getSessionTimeout" is found at index 8 and goes to getSessionTimeout___.
        /// "getSession" is not in all__, so BinarySearch returns a negative value and
        /// OperationNotExistException is thrown with the target's id, facet and operation name.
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
                    return Ice.RouterDisp_.addProxies___(this, inS__, current__);
                }
                case 1:
                {
                    return Ice.RouterDisp_.addProxy___(this, inS__, current__);
                }
                case 2:
                {
                    return createSession___(this, inS__, current__);
                }
                case 3:
                {
                    return createSessionFromSecureConnection___(this, inS__, current__);
                }
                case 4:
                {
                    return destroySession___(this, inS__, current__);
                }
                case 5:
                {
                    return getCategoryForClient___(this, inS__, current__);
                }
                case 6:
                {
                    return Ice.RouterDisp_.getClientProxy___(this, inS__, current__);
                }
                case 7:
                {
                    return Ice.RouterDisp_.getServerProxy___(this, inS__, current__);
                }
                case 8:
                {
                    return getSessionTimeout___(this, inS__, current__);
                }
                case 9:
                {
                    // Cases 9 to 12 are the built-in ice_ operations, handled by static helpers
                    // inherited from Ice.ObjectImpl.
                    return ice_id___(this, inS__, current__);
                }
                case 10:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 11:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 12:
                {
                    return ice_ping___(this, inS__, current__);
                }
                case 13:
                {
                    return refreshSession___(this, inS__, current__);
                }
            }

            // Reached only if a position found in all__ has no case label. Debug builds stop at
            // the assertion, and release builds report the operation as unknown.
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshaling support

        /// <summary>
        /// Marshals the servant as a class instance: one slice tagged with this type id, with -1 as
        /// the compact id and true marking it as the last slice, holding no data members.
        /// </summary>
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        /// <summary>
        /// Reads back the single empty slice that writeImpl__ writes. A field added on one side
        /// must be added on the other in the same order.
        /// </summary>
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }

        #endregion
    }
}
