namespace Glacier2
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class SessionControlPrxHelper : Ice.ObjectPrxHelperBase, SessionControlPrx
    {
        private const string __adapterIds_name = "adapterIds";
        private const string __categories_name = "categories";
        private const string __destroy_name = "destroy";
        private const string __getSessionTimeout_name = "getSessionTimeout";
        private const string __identities_name = "identities";

        #region Synchronous operations

        public StringSetPrx
        adapterIds()
        {
            return adapterIds(null, false);
        }

        public StringSetPrx
        adapterIds(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return adapterIds(context__, true);
        }

        private StringSetPrx
        adapterIds(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __adapterIds_name,
                context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__adapterIds_name);
                        delBase__ = getDelegate__(false);
                        SessionControlDel_ del__ = (SessionControlDel_)delBase__;
                        return del__.adapterIds(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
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
        public StringSetPrx
        categories()
        {
            return categories(null, false);
        }

        public StringSetPrx
        categories(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return categories(context__, true);
        }

        private StringSetPrx
        categories(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __categories_name,
                context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__categories_name);
                        delBase__ = getDelegate__(false);
                        SessionControlDel_ del__ = (SessionControlDel_)delBase__;
                        return del__.categories(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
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
        public void
        destroy()
        {
            destroy(null, false);
        }

        public void
        destroy(System.Collections.Generic.Dictionary<string, string> context__)
        {
            destroy(context__, true);
        }

        private void
        destroy(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __destroy_name,
                context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        delBase__ = getDelegate__(false);
                        SessionControlDel_ del__ = (SessionControlDel_)delBase__;
                        del__.destroy(context__, observer__);
                        return;
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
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
        public int
        getSessionTimeout()
        {
            return getSessionTimeout(null, false);
        }

        public int
        getSessionTimeout(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getSessionTimeout(context__, true);
        }

        private int
        getSessionTimeout(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this,
                __getSessionTimeout_name, context__);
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
                        SessionControlDel_ del__ = (SessionControlDel_)delBase__;
                        return del__.getSessionTimeout(context__, observer__);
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
        public IdentitySetPrx
        identities()
        {
            return identities(null, false);
        }

        public IdentitySetPrx
        identities(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return identities(context__, true);
        }

        private IdentitySetPrx
        identities(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __identities_name,
                context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__identities_name);
                        delBase__ = getDelegate__(false);
                        SessionControlDel_ del__ = (SessionControlDel_)delBase__;
                        return del__.identities(context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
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

        #endregion

        #region Asynchronous operations

        public Ice.AsyncResult<Callback_SessionControl_adapterIds>
        begin_adapterIds()
        {
            return begin_adapterIds(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_SessionControl_adapterIds>
        begin_adapterIds(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_adapterIds(ctx__, true, null, null);
        }

        public Ice.AsyncResult
        begin_adapterIds(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_adapterIds(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult
        begin_adapterIds(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__,
                         object cookie__)
        {
            return begin_adapterIds(ctx__, true, cb__, cookie__);
        }

        public StringSetPrx
        end_adapterIds(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __adapterIds_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException userEx__)
                    {
                        throw new Ice.UnknownUserException(userEx__.ice_name(), userEx__);
                    }
                }
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                StringSetPrx ret__;
                ret__ = StringSetPrxHelper.read__(istr__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_SessionControl_adapterIds>
        begin_adapterIds(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                         Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__adapterIds_name);
            IceInternal.TwowayOutgoingAsync<Callback_SessionControl_adapterIds> result =
                new IceInternal.TwowayOutgoingAsync<Callback_SessionControl_adapterIds>(this, __adapterIds_name,
                    adapterIds_completed__, cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__adapterIds_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        //
        // Event handler for completed event.
        //
        private void
        adapterIds_completed__(Ice.AsyncResult result, Callback_SessionControl_adapterIds cb__,
                               Ice.ExceptionCallback excb__)
        {
            StringSetPrx ret__;
            try
            {
                ret__ = end_adapterIds(result);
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

        public Ice.AsyncResult<Callback_SessionControl_categories>
        begin_categories()
        {
            return begin_categories(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_SessionControl_categories>
        begin_categories(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_categories(ctx__, true, null, null);
        }

        public Ice.AsyncResult
        begin_categories(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_categories(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult
        begin_categories(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__,
                         object cookie__)
        {
            return begin_categories(ctx__, true, cb__, cookie__);
        }

        public StringSetPrx
        end_categories(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __categories_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException userEx__)
                    {
                        throw new Ice.UnknownUserException(userEx__.ice_name(), userEx__);
                    }
                }
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                StringSetPrx ret__;
                ret__ = StringSetPrxHelper.read__(istr__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_SessionControl_categories>
        begin_categories(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                         Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__categories_name);
            IceInternal.TwowayOutgoingAsync<Callback_SessionControl_categories> result =
                new IceInternal.TwowayOutgoingAsync<Callback_SessionControl_categories>(this, __categories_name,
                    categories_completed__, cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__categories_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        //
        // Event handler for completed event.
        //
        private void
        categories_completed__(Ice.AsyncResult result, Callback_SessionControl_categories cb__,
                               Ice.ExceptionCallback excb__)
        {
            StringSetPrx ret__;
            try
            {
                ret__ = end_categories(result);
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

        public Ice.AsyncResult<Callback_SessionControl_destroy>
        begin_destroy()
        {
            return begin_destroy(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_SessionControl_destroy>
        begin_destroy(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_destroy(ctx__, true, null, null);
        }

        public Ice.AsyncResult
        begin_destroy(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_destroy(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult
        begin_destroy(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__,
                      object cookie__)
        {
            return begin_destroy(ctx__, true, cb__, cookie__);
        }

        public void
        end_destroy(Ice.AsyncResult r__)
        {
            end__(r__, __destroy_name);
        }

        private Ice.AsyncResult<Callback_SessionControl_destroy>
        begin_destroy(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                      Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_SessionControl_destroy> result =
                new IceInternal.OnewayOutgoingAsync<Callback_SessionControl_destroy>(this, __destroy_name,
                    destroy_completed__, cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__destroy_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        //
        // Event handler for completed event.
        //
        private void
        destroy_completed__(Callback_SessionControl_destroy cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        public Ice.AsyncResult<Callback_SessionControl_getSessionTimeout>
        begin_getSessionTimeout()
        {
            return begin_getSessionTimeout(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_SessionControl_getSessionTimeout>
        begin_getSessionTimeout(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getSessionTimeout(ctx__, true, null, null);
        }

        public Ice.AsyncResult
        begin_getSessionTimeout(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getSessionTimeout(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult
        begin_getSessionTimeout(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__,
                                object cookie__)
        {
            return begin_getSessionTimeout(ctx__, true, cb__, cookie__);
        }

        public int
        end_getSessionTimeout(Ice.AsyncResult r__)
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
                    catch(Ice.UserException userEx__)
                    {
                        throw new Ice.UnknownUserException(userEx__.ice_name(), userEx__);
                    }
                }
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                int ret__;
                ret__ = istr__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_SessionControl_getSessionTimeout>
        begin_getSessionTimeout(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                                Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getSessionTimeout_name);
            IceInternal.TwowayOutgoingAsync<Callback_SessionControl_getSessionTimeout> result =
                new IceInternal.TwowayOutgoingAsync<Callback_SessionControl_getSessionTimeout>(this,
                __getSessionTimeout_name, getSessionTimeout_completed__, cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__getSessionTimeout_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        //
        // Event handler for completed event.
        //
        private void
        getSessionTimeout_completed__(Ice.AsyncResult result, Callback_SessionControl_getSessionTimeout cb__,
                                      Ice.ExceptionCallback excb__)
        {
            int ret__;
            try
            {
                ret__ = end_getSessionTimeout(result);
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

        public Ice.AsyncResult<Callback_SessionControl_identities>
        begin_identities()
        {
            return begin_identities(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_SessionControl_identities>
        begin_identities(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_identities(ctx__, true, null, null);
        }

        public Ice.AsyncResult
        begin_identities(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_identities(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult
        begin_identities(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__,
                         object cookie__)
        {
            return begin_identities(ctx__, true, cb__, cookie__);
        }

        public IdentitySetPrx
        end_identities(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __identities_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException userEx__)
                    {
                        throw new Ice.UnknownUserException(userEx__.ice_name(), userEx__);
                    }
                }
                IceInternal.BasicStream istr__ = outAsync__.startReadParams__();
                IdentitySetPrx ret__;
                ret__ = IdentitySetPrxHelper.read__(istr__);
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if(obsv__ != null)
                {
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_SessionControl_identities>
        begin_identities(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                         Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__identities_name);
            IceInternal.TwowayOutgoingAsync<Callback_SessionControl_identities> result =
                new IceInternal.TwowayOutgoingAsync<Callback_SessionControl_identities>(this, __identities_name,
                    identities_completed__, cookie__);
            if(cb__ != null)
            {
                result.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result.prepare__(__identities_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result.writeEmptyParams__();
                result.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result.exceptionAsync__(ex__);
            }
            return result;
        }

        //
        // Event handler for completed event.
        //
        private void
        identities_completed__(Ice.AsyncResult result, Callback_SessionControl_identities cb__,
                               Ice.ExceptionCallback excb__)
        {
            IdentitySetPrx ret__;
            try
            {
                ret__ = end_identities(result);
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

        #region Checked and unchecked cast operations

        public static SessionControlPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SessionControlPrx d = b as SessionControlPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                SessionControlPrxHelper h = new SessionControlPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SessionControlPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            SessionControlPrx d = b as SessionControlPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                SessionControlPrxHelper h = new SessionControlPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SessionControlPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    SessionControlPrxHelper h = new SessionControlPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static SessionControlPrx checkedCast(Ice.ObjectPrx b, string f,
                                                    System.Collections.Generic.Dictionary<string, string> ctx)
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
                    SessionControlPrxHelper h = new SessionControlPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static SessionControlPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SessionControlPrx d = b as SessionControlPrx;
            if(d == null)
            {
                SessionControlPrxHelper h = new SessionControlPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SessionControlPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            SessionControlPrxHelper h = new SessionControlPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        #endregion

        #region Marshaling support

        public static string
        ice_staticId()
        {
            return ids__[0];
        }

        protected override Ice.ObjectDelM_
        createDelegateM__()
        {
            return new SessionControlDelM_();
        }

        protected override Ice.ObjectDelD_
        createDelegateD__()
        {
            return new SessionControlDelD_();
        }

        public static void
        write__(IceInternal.BasicStream os__, SessionControlPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static SessionControlPrx
        read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                SessionControlPrxHelper result = new SessionControlPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        #endregion

        public static readonly string[] ids__ =
        {
            "::Glacier2::SessionControl",
            "::Ice::Object"
        };
    }
}
