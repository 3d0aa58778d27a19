/*
 * Client and server plumbing for an interface whose only operation is destroy. SessionDelM_ sends
 * destroy over a connection and decodes the empty reply. SessionDelD_ runs it on a servant in the
 * same process through IceInternal.Direct. SessionDisp_ is the base a servant derives from; its
 * dispatch__ routes incoming requests by name to destroy___ or to the built-in ice_ operations.
 * All three paths use mode Normal for destroy.
 */
namespace Glacier2
{
    /// <summary>
    /// Combines the operations interfaces with and without an Ice.Current parameter; SessionDisp_
    /// implements it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface Session : Ice.Object, SessionOperations_, SessionOperationsNC_
    {
    }

    /// <summary>
    /// Callback for an asynchronous destroy. It takes no arguments because the operation returns
    /// nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_Session_destroy();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SessionDelM_ : Ice.ObjectDelM_, SessionDel_
    {
        /// <summary>
        /// Remote call: the Outgoing taken from handler__ goes back through the finally block on
        /// every path. invoke returns false when the reply holds a user exception; none is expected
        /// from destroy, so any that throwUserException raises reaches the caller as
        /// UnknownUserException carrying its name.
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
                    // Local exceptions raised while reading the reply are rethrown inside a
                    // LocalExceptionWrapper with false. invoke sits outside this inner try, so its
                    // exceptions pass unwrapped.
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
    public sealed class SessionDelD_ : Ice.ObjectDelD_, SessionDel_
    {
        public void destroy(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "destroy", Ice.OperationMode.Normal, context__);

            Ice.UserException userEx__ = null;
            // The delegate can only return a status, so a user exception from the servant is kept
            // in userEx__ and signalled with DispatchUserException. A servant that is not a
            // Session produces OperationNotExistException instead of an InvalidCastException.
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Session servant__ = null;
                try
                {
                    servant__ = (Session)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    ((SessionOperations_)servant__).destroy(current__);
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
                // Built before the inner try, so the finally calls destroy only on a Direct that
                // was actually constructed.
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // This throw is caught again by the catch for System.Exception below, so
                        // the user exception leaves the method through
                        // LocalExceptionWrapper.throwWrapper rather than as thrown.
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
                // Ice system exceptions are rethrown unchanged; every other exception goes to
                // throwWrapper.
                throw;
            }
            catch(System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class SessionDisp_ : Ice.ObjectImpl, Session
    {
        #region Slice operations

        public abstract void destroy(Ice.Current current__);

        public void destroy()
        {
            destroy(Ice.ObjectImpl.defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        /// <summary>
        /// Sorted ordinally for the binary search in ice_isA. Element 0, "::Glacier2::Session", is
        /// what ice_id and ice_staticId return.
        /// </summary>
        public static new readonly string[] ids__ =
        {
            "::Glacier2::Session",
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

        /// <summary>
        /// Sorted ordinally so that BinarySearch indexes match the case labels: destroy 0, ice_id
        /// 1, ice_ids 2, ice_isA 3, ice_ping 4.
        /// </summary>
        private static string[] all__ =
        {
            "destroy",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        /// <summary>
        /// There is no catch here: any exception from destroy, user or otherwise, propagates out of
        /// dispatch__. The empty reply is written only after destroy returns.
        /// </summary>
        public static Ice.DispatchStatus destroy___(Session obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            obj__.destroy(current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Example: "ice_ping" is found at index 4 and goes to the inherited ice_ping___. "Destroy"
        /// with a capital D is not found, because the comparison is ordinal and case-sensitive, so
        /// OperationNotExistException is thrown.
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
                    return destroy___(this, inS__, current__);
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

        /// <summary>
        /// Writes one empty slice tagged with this type id; readImpl__ must read the same single
        /// slice.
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
