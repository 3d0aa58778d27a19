namespace Glacier2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PermissionsVerifierPrxHelper : Ice.ObjectPrxHelperBase, PermissionsVerifierPrx
    {
        private const string __checkPermissions_name = "checkPermissions";

        public bool checkPermissions(string userId, string password,
                                     out string reason)
        {
            return checkPermissions(userId, password, out reason, null, false);
        }

        public bool checkPermissions(string userId, string password,
                                     out string reason,
                                     System.Collections.Generic.Dictionary<string, string> context__)
        {
            return checkPermissions(userId, password, out reason, context__, true);
        }

        private bool checkPermissions(string userId, string password,
                                      out string reason,
                                      System.Collections.Generic.Dictionary<string, string> context__,
                                      bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __checkPermissions_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__checkPermissions_name);
                        delBase__ = getDelegate__(false);
                        PermissionsVerifierDel_ del__ = (PermissionsVerifierDel_)delBase__;
                        return del__.checkPermissions(userId, password, out reason, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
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

        public Ice.AsyncResult<Callback_PermissionsVerifier_checkPermissions> begin_checkPermissions(string userId, string password)
        {
            return begin_checkPermissions(userId, password, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_PermissionsVerifier_checkPermissions> begin_checkPermissions(string userId, string password, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_checkPermissions(userId, password, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_checkPermissions(string userId, string password, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_checkPermissions(userId, password, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_checkPermissions(string userId, string password, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_checkPermissions(userId, password, ctx__, true, cb__, cookie__);
        }

        public bool end_checkPermissions(out string reason, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __checkPermissions_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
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
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                reason = is__.readString();
                bool ret__;
                ret__ = is__.readBool();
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
                throw;
            }
        }

        private Ice.AsyncResult<Callback_PermissionsVerifier_checkPermissions> begin_checkPermissions(string userId, string password, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__checkPermissions_name);
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_PermissionsVerifier_checkPermissions> result__ = new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_PermissionsVerifier_checkPermissions>(this, __checkPermissions_name, checkPermissions_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__checkPermissions_name, Ice.OperationMode.Nonmutating, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.SlicedFormat);
                os__.writeString(userId);
                os__.writeString(password);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void checkPermissions_completed__(Ice.AsyncResult r__, Glacier2.Callback_PermissionsVerifier_checkPermissions cb__, Ice.ExceptionCallback excb__)
        {
            string reason;
            bool ret__;
            try
            {
                ret__ = end_checkPermissions(out reason, r__);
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
                cb__(ret__, reason);
            }
        }

        public static PermissionsVerifierPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            PermissionsVerifierPrx d = b as PermissionsVerifierPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                PermissionsVerifierPrxHelper h = new PermissionsVerifierPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static PermissionsVerifierPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            PermissionsVerifierPrx d = b as PermissionsVerifierPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                PermissionsVerifierPrxHelper h = new PermissionsVerifierPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static PermissionsVerifierPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    PermissionsVerifierPrxHelper h = new PermissionsVerifierPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static PermissionsVerifierPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    PermissionsVerifierPrxHelper h = new PermissionsVerifierPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static PermissionsVerifierPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            PermissionsVerifierPrx d = b as PermissionsVerifierPrx;
            if(d == null)
            {
                PermissionsVerifierPrxHelper h = new PermissionsVerifierPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static PermissionsVerifierPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            PermissionsVerifierPrxHelper h = new PermissionsVerifierPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static readonly string[] ids__ =
        {
            "::Glacier2::PermissionsVerifier",
            "::Ice::Object"
        };

        public static string ice_staticId()
        {
            return ids__[0];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new PermissionsVerifierDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new PermissionsVerifierDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, PermissionsVerifierPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static PermissionsVerifierPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                PermissionsVerifierPrxHelper result = new PermissionsVerifierPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SSLPermissionsVerifierPrxHelper : Ice.ObjectPrxHelperBase, SSLPermissionsVerifierPrx
    {
        private const string __authorize_name = "authorize";

        public bool authorize(Glacier2.SSLInfo info, out string reason)
        {
            return authorize(info, out reason, null, false);
        }

        public bool authorize(Glacier2.SSLInfo info, out string reason,
                              System.Collections.Generic.Dictionary<string, string> context__)
        {
            return authorize(info, out reason, context__, true);
        }

        private bool authorize(Glacier2.SSLInfo info, out string reason,
                              System.Collections.Generic.Dictionary<string, string> context__,
                              bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __authorize_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__authorize_name);
                        delBase__ = getDelegate__(false);
                        SSLPermissionsVerifierDel_ del__ = (SSLPermissionsVerifierDel_)delBase__;
                        return del__.authorize(info, out reason, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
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

        public Ice.AsyncResult<Callback_SSLPermissionsVerifier_authorize> begin_authorize(Glacier2.SSLInfo info)
        {
            return begin_authorize(info, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_SSLPermissionsVerifier_authorize> begin_authorize(Glacier2.SSLInfo info, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_authorize(info, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_authorize(Glacier2.SSLInfo info, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_authorize(info, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_authorize(Glacier2.SSLInfo info, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_authorize(info, ctx__, true, cb__, cookie__);
        }

        public bool end_authorize(out string reason, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __authorize_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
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
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                reason = is__.readString();
                bool ret__;
                ret__ = is__.readBool();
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
                throw;
            }
        }

        private Ice.AsyncResult<Callback_SSLPermissionsVerifier_authorize> begin_authorize(Glacier2.SSLInfo info, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__authorize_name);
            IceInternal.TwowayOutgoingAsync<Glacier2.Callback_SSLPermissionsVerifier_authorize> result__ = new IceInternal.TwowayOutgoingAsync<Glacier2.Callback_SSLPermissionsVerifier_authorize>(this, __authorize_name, authorize_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__authorize_name, Ice.OperationMode.Nonmutating, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.SlicedFormat);
                if(info == null)
                {
                    new global::Glacier2.SSLInfo().write__(os__);
                }
                else
                {
                    info.write__(os__);
                }
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void authorize_completed__(Ice.AsyncResult r__, Glacier2.Callback_SSLPermissionsVerifier_authorize cb__, Ice.ExceptionCallback excb__)
        {
            string reason;
            bool ret__;
            try
            {
                ret__ = end_authorize(out reason, r__);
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
                cb__(ret__, reason);
            }
        }

        public static SSLPermissionsVerifierPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SSLPermissionsVerifierPrx d = b as SSLPermissionsVerifierPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                SSLPermissionsVerifierPrxHelper h = new SSLPermissionsVerifierPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SSLPermissionsVerifierPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            SSLPermissionsVerifierPrx d = b as SSLPermissionsVerifierPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                SSLPermissionsVerifierPrxHelper h = new SSLPermissionsVerifierPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SSLPermissionsVerifierPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    SSLPermissionsVerifierPrxHelper h = new SSLPermissionsVerifierPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static SSLPermissionsVerifierPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    SSLPermissionsVerifierPrxHelper h = new SSLPermissionsVerifierPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static SSLPermissionsVerifierPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SSLPermissionsVerifierPrx d = b as SSLPermissionsVerifierPrx;
            if(d == null)
            {
                SSLPermissionsVerifierPrxHelper h = new SSLPermissionsVerifierPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SSLPermissionsVerifierPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            SSLPermissionsVerifierPrxHelper h = new SSLPermissionsVerifierPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static readonly string[] ids__ =
        {
            "::Glacier2::SSLPermissionsVerifier",
            "::Ice::Object"
        };

        public static string ice_staticId()
        {
            return ids__[0];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new SSLPermissionsVerifierDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new SSLPermissionsVerifierDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, SSLPermissionsVerifierPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static SSLPermissionsVerifierPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                SSLPermissionsVerifierPrxHelper result = new SSLPermissionsVerifierPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}

namespace Glacier2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PermissionsVerifierDelM_ : Ice.ObjectDelM_, PermissionsVerifierDel_
    {
        public bool checkPermissions(string userId, string password, out string reason, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("checkPermissions", Ice.OperationMode.Nonmutating, context__,
                                                                observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.SlicedFormat);
                    os__.writeString(userId);
                    os__.writeString(password);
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
                        catch(Glacier2.PermissionDeniedException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    reason = is__.readString();
                    bool ret__;
                    ret__ = is__.readBool();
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SSLPermissionsVerifierDelM_ : Ice.ObjectDelM_, SSLPermissionsVerifierDel_
    {
        public bool authorize(Glacier2.SSLInfo info, out string reason, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("authorize", Ice.OperationMode.Nonmutating, context__,
                                                                observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.SlicedFormat);
                    if(info == null)
                    {
                        new global::Glacier2.SSLInfo().write__(os__);
                    }
                    else
                    {
                        info.write__(os__);
                    }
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
                        catch(Glacier2.PermissionDeniedException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    reason = is__.readString();
                    bool ret__;
                    ret__ = is__.readBool();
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
}

namespace Glacier2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PermissionsVerifierDelD_ : Ice.ObjectDelD_, PermissionsVerifierDel_
    {
        public bool checkPermissions(string userId, string password, out string reason, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "checkPermissions", Ice.OperationMode.Nonmutating, context__);
            string reasonHolder = null;
            bool result__ = false;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                PermissionsVerifier servant__ = null;
                try
                {
                    servant__ = (PermissionsVerifier)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = ((PermissionsVerifierOperations_)servant__).checkPermissions(userId, password, out reasonHolder , current__);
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
            catch(Glacier2.PermissionDeniedException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            reason = reasonHolder;
            return result__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SSLPermissionsVerifierDelD_ : Ice.ObjectDelD_, SSLPermissionsVerifierDel_
    {
        public bool authorize(Glacier2.SSLInfo info, out string reason, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "authorize", Ice.OperationMode.Nonmutating, context__);
            string reasonHolder = null;
            bool result__ = false;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                SSLPermissionsVerifier servant__ = null;
                try
                {
                    servant__ = (SSLPermissionsVerifier)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    result__ = ((SSLPermissionsVerifierOperations_)servant__).authorize(info, out reasonHolder , current__);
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
            catch(Glacier2.PermissionDeniedException)
            {
                throw;
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            reason = reasonHolder;
            return result__;
        }
    }
}

namespace Glacier2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class PermissionsVerifierDisp_ : Ice.ObjectImpl, PermissionsVerifier
    {
        #region Slice operations

        public abstract bool checkPermissions(string userId, string password, out string reason, Ice.Current current__);

        public bool checkPermissions(string userId, string password,
                                     out string reason)
        {
            return checkPermissions(userId, password, out reason, Ice.ObjectImpl.defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        public static new readonly string[] ids__ =
        {
            "::Glacier2::PermissionsVerifier",
            "::Ice::Object"
        };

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

        private static string[] all__ =
        {
            "checkPermissions",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        public static Ice.DispatchStatus checkPermissions___(PermissionsVerifier obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string iceP_userId;
            iceP_userId = is__.readString();
            string iceP_password;
            iceP_password = is__.readString();
            inS__.endReadParams();
            try
            {
                string iceP_reason;
                bool ret__ = obj__.checkPermissions(iceP_userId, iceP_password, out iceP_reason, current__);
                IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.SlicedFormat);
                os__.writeString(iceP_reason);
                os__.writeBool(ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(Glacier2.PermissionDeniedException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.SlicedFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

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
                    return checkPermissions___(this, inS__, current__);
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

            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshaling support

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
