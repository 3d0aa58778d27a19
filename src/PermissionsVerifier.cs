/*
 * Declares the Slice contracts for checking a login. PermissionsVerifier takes a user id and
 * password, and SSLPermissionsVerifier takes an SSLInfo; both answer with a bool plus a reason
 * string. Each contract comes as servant interfaces (with and without Ice.Current), a client proxy
 * interface with synchronous and begin/end forms, a delegate for typed async results, and a Del_
 * interface that adds an invocation observer. PermissionDeniedException carries a reason and is
 * marshaled as a user exception. Only SSLPermissionsVerifier gets a server skeleton here; its
 * dispatch decodes the SSLInfo, calls the servant and encodes the reply.
 */
namespace Glacier2
{
    /// <summary>
    /// User exception with one string field. Equality and hashing look only at the type id and
    /// reason, never at an inner exception.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class PermissionDeniedException : Ice.UserException
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public string reason;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public PermissionDeniedException()
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public PermissionDeniedException(System.Exception ex__) : base(ex__)
        {
        }

        /// <summary>
        /// Shared by the constructors that take a reason, so the field is assigned in one place.
        /// </summary>
        private void initDM__(string reason)
        {
            this.reason = reason;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public PermissionDeniedException(string reason)
        {
            initDM__(reason);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public PermissionDeniedException(string reason, System.Exception ex__) : base(ex__)
        {
            initDM__(reason);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override string ice_name()
        {
            return "Glacier2::PermissionDeniedException";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            // Starts from 5381 and folds in the type id, then reason, so instances with equal
            // reasons hash alike, as Equals requires.
            int h__ = 5381;
            IceInternal.HashUtil.hashAdd(ref h__, "::Glacier2::PermissionDeniedException");
            IceInternal.HashUtil.hashAdd(ref h__, reason);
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
            // The as cast also accepts subclasses, so a derived instance with the same reason
            // compares equal.
            PermissionDeniedException o__ = other__ as PermissionDeniedException;
            if(o__ == null)
            {
                return false;
            }
            // Two null reasons count as equal; a null reason never equals a non-null one, and
            // reason.Equals(null) is false.
            if(reason == null)
            {
                if(o__.reason != null)
                {
                    return false;
                }
            }
            else
            {
                if(!reason.Equals(o__.reason))
                {
                    return false;
                }
            }
            return true;
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator==(PermissionDeniedException lhs__, PermissionDeniedException rhs__)
        {
            // object.Equals settles null on either side before calling the override, so null ==
            // null is true and null == instance is false.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator!=(PermissionDeniedException lhs__, PermissionDeniedException rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override void write__(IceInternal.BasicStream os__)
        {
            // Passes in the sliced data kept by read__, so that it goes back out with the
            // exception; it is null for an exception built locally.
            os__.startWriteException(slicedData__);
            writeImpl__(os__);
            os__.endWriteException();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override void read__(IceInternal.BasicStream is__)
        {
            is__.startReadException();
            readImpl__(is__);
            // Whatever sliced data the stream returns is stored for write__ to send again.
            slicedData__ = is__.endReadException(true);
        }

        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            // reason sits between the slice start and end; readImpl__ must read the same fields in
            // the same order.
            os__.startWriteSlice("::Glacier2::PermissionDeniedException", -1, true);
            os__.writeString(reason);
            os__.endWriteSlice();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            reason = is__.readString();
            is__.endReadSlice();
        }

        /// <summary>
        /// Set by read__ and used by write__; no constructor assigns it.
        /// </summary>
        protected Ice.SlicedData slicedData__;
    }

    /// <summary>
    /// Servant side of the password check, combining the operations interface with Current and its
    /// NC_ twin without it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface PermissionsVerifier : Ice.Object, PermissionsVerifierOperations_, PermissionsVerifierOperationsNC_
    {
    }

    /// <summary>
    /// Receives the outcome of begin_checkPermissions: the bool result and the reason
    /// out-parameter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_PermissionsVerifier_checkPermissions(bool ret__, string reason);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface PermissionsVerifierOperations_
    {
        /// <summary>
        /// Servant form: the request's Ice.Current is passed in, while the NC_ form below leaves it
        /// out.
        /// </summary>
        bool checkPermissions(string userId, string password, out string reason, Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface PermissionsVerifierOperationsNC_
    {
        bool checkPermissions(string userId, string password, out string reason);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface PermissionsVerifierPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// Synchronous call with reason filled from the reply. The begin_ overloads start the same
        /// call without blocking, and end_checkPermissions collects the bool and reason from the
        /// AsyncResult.
        /// </summary>
        bool checkPermissions(string userId, string password, out string reason);

        bool checkPermissions(string userId, string password, out string reason, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_PermissionsVerifier_checkPermissions> begin_checkPermissions(string userId, string password);

        Ice.AsyncResult<Glacier2.Callback_PermissionsVerifier_checkPermissions> begin_checkPermissions(string userId, string password, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_checkPermissions(string userId, string password, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_checkPermissions(string userId, string password, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_checkPermissions(out string reason, Ice.AsyncResult r__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface PermissionsVerifierDel_ : Ice.ObjectDel_
    {
        /// <summary>
        /// Call path that takes the context and an invocation observer explicitly.
        /// </summary>
        bool checkPermissions(string userId, string password, out string reason, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SSLPermissionsVerifier : Ice.Object, SSLPermissionsVerifierOperations_, SSLPermissionsVerifierOperationsNC_
    {
    }

    /// <summary>
    /// Receives the outcome of begin_authorize: the bool result and the reason.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_SSLPermissionsVerifier_authorize(bool ret__, string reason);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SSLPermissionsVerifierOperations_
    {
        bool authorize(Glacier2.SSLInfo info, out string reason, Ice.Current current__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SSLPermissionsVerifierOperationsNC_
    {
        bool authorize(Glacier2.SSLInfo info, out string reason);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SSLPermissionsVerifierPrx : Ice.ObjectPrx
    {
        bool authorize(Glacier2.SSLInfo info, out string reason);

        bool authorize(Glacier2.SSLInfo info, out string reason, global::System.Collections.Generic.Dictionary<string, string> context__);

        Ice.AsyncResult<Glacier2.Callback_SSLPermissionsVerifier_authorize> begin_authorize(Glacier2.SSLInfo info);

        Ice.AsyncResult<Glacier2.Callback_SSLPermissionsVerifier_authorize> begin_authorize(Glacier2.SSLInfo info, global::System.Collections.Generic.Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_authorize(Glacier2.SSLInfo info, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_authorize(Glacier2.SSLInfo info, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        bool end_authorize(out string reason, Ice.AsyncResult r__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface SSLPermissionsVerifierDel_ : Ice.ObjectDel_
    {
        bool authorize(Glacier2.SSLInfo info, out string reason, global::System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}

namespace Glacier2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class SSLPermissionsVerifierDisp_ : Ice.ObjectImpl, SSLPermissionsVerifier
    {
        #region Slice operations

        /// <summary>
        /// Abstract servant method a subclass must implement; Current describes the incoming
        /// request.
        /// </summary>
        public abstract bool authorize(Glacier2.SSLInfo info, out string reason, Ice.Current current__);

        /// <summary>
        /// Lets the servant be called directly, supplying Ice.ObjectImpl.defaultCurrent in place of
        /// a real request.
        /// </summary>
        public bool authorize(Glacier2.SSLInfo info, out string reason)
        {
            return authorize(info, out reason, Ice.ObjectImpl.defaultCurrent);
        }

        #endregion

        #region Slice type-related members

        /// <summary>
        /// Ordinally sorted for the binary searches in ice_isA, with ::Glacier2 before ::Ice.
        /// </summary>
        public static new readonly string[] ids__ =
        {
            "::Glacier2::SSLPermissionsVerifier",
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
        /// "authorize" sorts before the ice_ names because lowercase a precedes i, which puts it at
        /// index 0 in dispatch__.
        /// </summary>
        private static string[] all__ =
        {
            "authorize",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        /// <summary>
        /// The order of steps matters. First the mode check runs; then SSLInfo is decoded and
        /// endReadParams closes the input before the servant runs. reason is then written before
        /// the bool result, the order the client reads them back. Only PermissionDeniedException
        /// becomes a user-exception reply, and any other exception leaves this method.
        /// </summary>
        public static Ice.DispatchStatus authorize___(SSLPermissionsVerifier obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            // Compares the request's mode with Idempotent, the mode this operation is checked
            // against.
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Glacier2.SSLInfo iceP_info;
            // A fresh SSLInfo is filled from the stream by its own read__.
            iceP_info = new Glacier2.SSLInfo();
            iceP_info.read__(is__);
            inS__.endReadParams();
            try
            {
                string iceP_reason;
                bool ret__ = obj__.authorize(iceP_info, out iceP_reason, current__);
                // The reply is encoded in the sliced format, as is the user exception below.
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

        /// <summary>
        /// Example: "authorize" is found at index 0 and goes to authorize___, and "ice_ping" is
        /// index 4. Names not in all__ throw OperationNotExistException.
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
                    return authorize___(this, inS__, current__);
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

            // Reached only if all__ and the switch disagree; debug builds assert before the throw.
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshaling support

        /// <summary>
        /// Writes an empty slice tagged with the SSLPermissionsVerifier id, which readImpl__
        /// mirrors.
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
