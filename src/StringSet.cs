/*
 * Provides the remote-call plumbing for a set of strings with three idempotent operations: add a
 * sequence, remove a sequence, and fetch the current contents. A client call reaches the object by
 * one of two paths. StringSetDelM_ encodes the arguments into an outgoing request, sends it, and
 * decodes the reply. StringSetDelD_ instead runs a servant in the same process through a delegate.
 * On the receiving side, StringSetDisp_ finds the operation name in a sorted table, decodes the
 * arguments, calls the abstract method a servant overrides, and encodes any result.
 */
namespace Glacier2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface StringSet : Ice.Object, StringSetOperations_, StringSetOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_StringSet_add();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_StringSet_remove();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_StringSet_get(string[] ret__);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class StringSetDelM_ : Ice.ObjectDelM_, StringSetDel_
    {
        public void add(string[] additions, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // The Outgoing is borrowed here and must be returned in the finally below on every
            // path, including exceptions, or the handler loses it.
            IceInternal.Outgoing outS__ = handler__.getOutgoing("add", Ice.OperationMode.Idempotent, context__,
                                                                observer__);
            try
            {
                try
                {
                    // Arguments must be written between startWriteParams and endWriteParams so the
                    // sequence lands inside the request's parameter encapsulation.
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.DefaultFormat);
                    Ice.StringSeqHelper.write(os__, additions);
                    outS__.endWriteParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // An encoding failure is passed to outS__.abort rather than propagated
                    // directly from here.
                    outS__.abort(ex__);
                }
                // A false result means the reply carries a user exception instead of normal
                // results, which the branch below decodes.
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
                            // add declares no user exceptions, so any one decoded from the reply
                            // is rethrown as UnknownUserException, keeping its type name and the
                            // original as inner exception.
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // Even with no results, the reply's empty parameter encapsulation has to be
                    // consumed.
                    outS__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
                {
                    // Local failures while reading the reply are not thrown bare but wrapped in
                    // LocalExceptionWrapper.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                // Runs after success or failure alike, so the borrowed Outgoing always goes back
                // to the handler.
                handler__.reclaimOutgoing(outS__);
            }
        }

        /// <summary>
        /// Same sequence as add, but sends the deletions array under the operation name "remove".
        /// </summary>
        public void remove(string[] deletions, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("remove", Ice.OperationMode.Idempotent, context__,
                                                                observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outS__.startWriteParams(Ice.FormatType.DefaultFormat);
                    Ice.StringSeqHelper.write(os__, deletions);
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

        public string[] get(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outS__ = handler__.getOutgoing("get", Ice.OperationMode.Idempotent, context__,
                                                                observer__);
            try
            {
                // get takes no arguments, so only an empty parameter encapsulation is written
                // before invoking.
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
                    // The returned sequence is read between startReadParams and endReadParams; the
                    // array is only returned once the encapsulation has been closed.
                    IceInternal.BasicStream is__ = outS__.startReadParams();
                    string[] ret__;
                    ret__ = Ice.StringSeqHelper.read(is__);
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class StringSetDelD_ : Ice.ObjectDelD_, StringSetDel_
    {
        /// <summary>
        /// Calls a servant living in the same process without encoding the arguments: the servant
        /// call is wrapped in a delegate, run through IceInternal.Direct, and a captured user
        /// exception is rethrown afterwards.
        /// </summary>
        public void add(string[] additions, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "add", Ice.OperationMode.Idempotent, context__);

            Ice.UserException userEx__ = null;
            // The closure captures additions, current__ and userEx__; Direct receives it at
            // construction and runs it against the servant it resolves.
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                StringSet servant__ = null;
                try
                {
                    // If the resolved servant does not implement StringSet the cast fails, and the
                    // call is reported as OperationNotExistException naming the identity, facet
                    // and operation.
                    servant__ = (StringSet)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    ((StringSetOperations_)servant__).add(additions, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                catch(Ice.UserException ex__)
                {
                    // The user exception is stored in the captured variable and reported only as a
                    // status, so it can be thrown again after dispatch returns, at the status
                    // check below.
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
                    // The servant's collocDispatch__ runs the delegate and hands back the status
                    // it returned.
                    Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
                    if(status__ == Ice.DispatchStatus.DispatchUserException)
                    {
                        // Rethrows the exact exception the servant raised, with its original type.
                        throw userEx__;
                    }
                    // The delegate returns only OK or UserException, so after the user-exception
                    // branch only OK remains.
                    System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
                }
                finally
                {
                    // Destroyed in the finally so the Direct is released even when the servant or
                    // the rethrow raises.
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                // Ice.SystemException passes through unchanged.
                throw;
            }
            catch(System.Exception ex__)
            {
                // Every other exception is handed to LocalExceptionWrapper.throwWrapper.
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        /// <summary>
        /// Same flow as add, with deletions passed to the servant's remove.
        /// </summary>
        public void remove(string[] deletions, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "remove", Ice.OperationMode.Idempotent, context__);

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                StringSet servant__ = null;
                try
                {
                    servant__ = (StringSet)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    ((StringSetOperations_)servant__).remove(deletions, current__);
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

        public string[] get(System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "get", Ice.OperationMode.Idempotent, context__);
            // Filled inside the delegate; it is read only after dispatch has finished.
            string[] result__ = null;

            Ice.UserException userEx__ = null;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                StringSet servant__ = null;
                try
                {
                    servant__ = (StringSet)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                try
                {
                    // The servant's result is written into the captured result__ so it survives
                    // past the delegate.
                    result__ = ((StringSetOperations_)servant__).get(current__);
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
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class StringSetDisp_ : Ice.ObjectImpl, StringSet
    {
        #region Slice operations

        public abstract void add(string[] additions, Ice.Current current__);

        /// <summary>
        /// Convenience overload for local callers; it forwards with Ice.ObjectImpl.defaultCurrent
        /// in place of a real call context.
        /// </summary>
        public void add(string[] additions)
        {
            add(additions, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void remove(string[] deletions, Ice.Current current__);

        public void remove(string[] deletions)
        {
            remove(deletions, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract string[] get(Ice.Current current__);

        public string[] get()
        {
            return get(Ice.ObjectImpl.defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        /// <summary>
        /// Must stay in ordinal order because ice_isA binary-searches it, and entry 0 must be this
        /// interface's own id, since ice_id and ice_staticId return it. For example,
        /// "::Glacier2::StringSet" sorts first because 'G' comes before 'I'.
        /// </summary>
        public static new readonly string[] ids__ =
        {
            "::Glacier2::StringSet",
            "::Ice::Object"
        };

        public override bool ice_isA(string s)
        {
            // A non-negative index means the id is present: "::Ice::Object" is found at index 1
            // and gives true, while an id not in the table gives a negative index and false.
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        /// <summary>
        /// Returns the shared static array itself, so a caller that changes it changes the table
        /// ice_isA searches.
        /// </summary>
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
        /// The operation names are in ordinal order because dispatch__ binary-searches them, and
        /// the case labels there are these indexes. Adding a name shifts later positions, so the
        /// switch must be renumbered to match; for example, "ice_ping" is at 5 and "remove" at 6.
        /// </summary>
        private static string[] all__ =
        {
            "add",
            "get",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping",
            "remove"
        };

        /// <summary>
        /// Server side of add: checks the call mode, decodes the additions sequence, calls the
        /// servant, then writes an empty reply.
        /// </summary>
        public static Ice.DispatchStatus add___(StringSet obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            // Compares the mode the request carried against the declared Idempotent mode before
            // any argument is read.
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string[] iceP_additions;
            iceP_additions = Ice.StringSeqHelper.read(is__);
            // Closing the read encapsulation before calling the servant finishes decoding first,
            // so the servant only runs on fully read input.
            inS__.endReadParams();
            obj__.add(iceP_additions, current__);
            // add has no results, but the reply still needs an empty parameter encapsulation.
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Mirror of add___ for remove, decoding the deletions sequence instead.
        /// </summary>
        public static Ice.DispatchStatus remove___(StringSet obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string[] iceP_deletions;
            iceP_deletions = Ice.StringSeqHelper.read(is__);
            inS__.endReadParams();
            obj__.remove(iceP_deletions, current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus get___(StringSet obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            // get takes no arguments, yet its empty parameter encapsulation still has to be
            // consumed before the servant runs.
            inS__.readEmptyParams();
            string[] ret__ = obj__.get(current__);
            // The servant's array is encoded as a string sequence into the reply.
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            Ice.StringSeqHelper.write(os__, ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            // Ordinal binary search over all__. For example, "get" yields 1, while an unknown name
            // yields a negative value and is rejected just below.
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                // Each case number is an index into all__; for instance, 0 is "add".
                case 0:
                {
                    return add___(this, inS__, current__);
                }
                case 1:
                {
                    return get___(this, inS__, current__);
                }
                case 2:
                {
                    // The four ice_ operations are handled by helpers in the base object class.
                    return ice_id___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 5:
                {
                    return ice_ping___(this, inS__, current__);
                }
                case 6:
                {
                    return remove___(this, inS__, current__);
                }
            }

            // Every index 0 to 6 returns above, so this is reached only if all__ and the switch
            // disagree. The assert flags that in debug builds; otherwise the call is reported as a
            // missing operation.
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshaling support

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            // Writes one slice tagged with this interface's id and no data members, since the
            // interface declares none.
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            // Reads back the single empty slice that writeImpl__ writes.
            is__.startReadSlice();
            is__.endReadSlice();
        }

        #endregion
    }
}
