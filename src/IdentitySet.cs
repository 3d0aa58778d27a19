/*
 * Gives the IdentitySet Slice type its two Ice-side halves. A client proxy helper turns general
 * proxies into IdentitySetPrx and moves them through streams. A server skeleton, IdentitySetDisp_,
 * answers only the four built-in ice_ operations. Both halves use the same ordinally sorted
 * type-id list, with the most derived id first, which drives ice_staticId, type checks and binary
 * searches. The interface declares no operations of its own, so dispatch never reaches a user
 * method.
 */
namespace Glacier2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IdentitySetPrx : Ice.ObjectPrx
    {
    }

    /// <summary>
    /// In most cases the helper builds a new IdentitySetPrxHelper that copies the source proxy's
    /// settings through copyFrom__. The exception is the plain casts, which return the source
    /// unchanged when it already implements IdentitySetPrx.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class IdentitySetPrxHelper : Ice.ObjectPrxHelperBase, IdentitySetPrx
    {
        #region Checked and unchecked cast operations

        /// <summary>
        /// Returns b itself when it already implements the interface, with no remote call.
        /// Otherwise it asks the target through ice_isA, which is a remote round trip, and wraps b
        /// only on a yes. On a no it returns null. Exceptions thrown by ice_isA are not caught
        /// here.
        /// </summary>
        public static IdentitySetPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            IdentitySetPrx d = b as IdentitySetPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                IdentitySetPrxHelper h = new IdentitySetPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Same as the one-argument form, except that the context dictionary is sent along with the
        /// ice_isA request.
        /// </summary>
        public static IdentitySetPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            IdentitySetPrx d = b as IdentitySetPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                IdentitySetPrxHelper h = new IdentitySetPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Switches to facet f and always asks the target, even when b already implements
        /// IdentitySetPrx, because the facet proxy addresses a different target. A missing facet
        /// yields null rather than an exception.
        /// </summary>
        public static IdentitySetPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    IdentitySetPrxHelper h = new IdentitySetPrxHelper();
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
        /// Facet form with a request context; a missing facet also yields null.
        /// </summary>
        public static IdentitySetPrx checkedCast(Ice.ObjectPrx b, string f,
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
                    IdentitySetPrxHelper h = new IdentitySetPrxHelper();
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
        /// No remote call is made, so the target's real type is never verified.
        /// </summary>
        public static IdentitySetPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            IdentitySetPrx d = b as IdentitySetPrx;
            if(d == null)
            {
                IdentitySetPrxHelper h = new IdentitySetPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Unlike the one-argument uncheckedCast, this always builds a new helper for facet f, even
        /// when b already implements IdentitySetPrx.
        /// </summary>
        public static IdentitySetPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            IdentitySetPrxHelper h = new IdentitySetPrxHelper();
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

        public static void
        write__(IceInternal.BasicStream os__, IdentitySetPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// A null proxy in the stream decodes to null rather than to an empty helper.
        /// </summary>
        public static IdentitySetPrx
        read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                IdentitySetPrxHelper result = new IdentitySetPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Kept in ordinal order so the ordinal binary searches work; ::Glacier2 sorts before ::Ice
        /// because G precedes I.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Glacier2::IdentitySet",
            "::Ice::Object"
        };
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IdentitySet : Ice.Object
    {
    }

    /// <summary>
    /// Servant base class; dispatch__ routes each request by operation name to the built-in
    /// handlers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public abstract class IdentitySetDisp_ : Ice.ObjectImpl, IdentitySet
    {
        #region Slice type-related members

        public static new readonly string[] ids__ =
        {
            "::Glacier2::IdentitySet",
            "::Ice::Object"
        };

        /// <summary>
        /// Binary search over ids__. For example, "::Ice::Object" is found at index 1 and gives
        /// true, while an id not in the list gives a negative index and false.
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
        /// Sorted ordinally so that positions match the case numbers in dispatch__; adding an
        /// operation means re-sorting and renumbering every case.
        /// </summary>
        private static string[] all__ =
        {
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        /// <summary>
        /// Example: the operation "ice_isA" is found at index 2 and goes to ice_isA___. An unknown
        /// name such as "foo" gives a negative index and an OperationNotExistException carrying the
        /// target's identity, facet and operation.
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
                    return ice_id___(this, inS__, current__);
                }
                case 1:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            // Reached only if all__ and the switch fall out of step; debug builds assert, and all
            // builds still throw.
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion

        #region Marshaling support

        /// <summary>
        /// Writes one empty slice tagged with this type's id; readImpl__ consumes it with the same
        /// start/end pair.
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
