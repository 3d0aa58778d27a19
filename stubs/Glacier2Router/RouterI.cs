// Plain stand-in for the glacier2router server (a host program that is not rebuilt here): a Glacier2 router
// servant on an adapter of the caller's, with one session per client connection. It checks passwords with the
// permissions verifier, asks the session manager for the session and serves each session's control objects.
// It routes nothing: it has no server endpoints and evicts no proxies.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Glacier2Router
{
    public class RouterI : Glacier2.RouterDisp_
    {
        private sealed class Session
        {
            public Glacier2.SessionPrx proxy;
            public Ice.Identity[] objects;
        }

        private readonly Ice.ObjectAdapter adapter_;
        private readonly Glacier2.PermissionsVerifierPrx verifier_;
        private readonly Glacier2.SSLPermissionsVerifierPrx sslVerifier_;
        private readonly Glacier2.SessionManagerPrx sessionManager_;
        private readonly long sessionTimeout_;
        /// <summary>
        /// Entries leave this map only through destroySession or the control's destroy;
        /// glacier2router also ends a session when its client connection closes or stays idle past
        /// the timeout, while this stub never does, and sessionTimeout_ is only reported.
        /// </summary>
        private readonly Dictionary<Ice.Connection, Session> sessions_ = new Dictionary<Ice.Connection, Session>();
        private readonly ConditionalWeakTable<Ice.Connection, string> categories_ = new ConditionalWeakTable<Ice.Connection, string>();

        public readonly Glacier2.RouterPrx proxy;

        public RouterI(Ice.ObjectAdapter adapter, Glacier2.PermissionsVerifierPrx verifier, Glacier2.SSLPermissionsVerifierPrx sslVerifier,
                       Glacier2.SessionManagerPrx sessionManager, long sessionTimeout)
        {
            adapter_ = adapter;
            verifier_ = verifier;
            sslVerifier_ = sslVerifier;
            sessionManager_ = sessionManager;
            sessionTimeout_ = sessionTimeout;
            proxy = Glacier2.RouterPrxHelper.uncheckedCast(adapter.add(this, new Ice.Identity("router", "Glacier2")));
        }

        // An exception thrown here reaches the client through the AMD callback (RouterDisp_ hands it on).
        public override void createSession_async(Glacier2.AMD_Router_createSession cb__, string userId, string password,
                                                 Ice.Current current__)
        {
            checkNoSession(current__.con);
            if(!verifier_.checkPermissions(userId, password, out string reason))
            {
                throw new Glacier2.PermissionDeniedException(reason);
            }
            Ice.Identity[] objects = Enumerable.Range(0, 4).Select(i => new Ice.Identity(System.Guid.NewGuid().ToString(), "Glacier2")).ToArray();
            SessionControlI control = new SessionControlI(this, current__.con);
            control.categories_ = Glacier2.StringSetPrxHelper.uncheckedCast(adapter_.add(new StringSetI(), objects[1]));
            control.adapterIds_ = Glacier2.StringSetPrxHelper.uncheckedCast(adapter_.add(new StringSetI(), objects[2]));
            control.identities_ = Glacier2.IdentitySetPrxHelper.uncheckedCast(adapter_.add(new IdentitySetI(), objects[3]));
            Session session = new Session { objects = objects };
            try
            {
                Glacier2.SessionControlPrx controlPrx = Glacier2.SessionControlPrxHelper.uncheckedCast(adapter_.add(control, objects[0]));
                session.proxy = sessionManager_ == null ? null : sessionManager_.create(userId, controlPrx);
            }
            catch(System.Exception)
            {
                removeObjects(session);
                throw;
            }
            lock(sessions_)
            {
                sessions_[current__.con] = session;
            }
            cb__.ice_response(session.proxy);
        }

        public override void createSessionFromSecureConnection_async(Glacier2.AMD_Router_createSessionFromSecureConnection cb__,
                                                                     Ice.Current current__)
        {
            if(sslVerifier_ == null)
            {
                throw new Glacier2.PermissionDeniedException("no SSL permissions verifier is configured");
            }
            checkNoSession(current__.con);
            Ice.ConnectionInfo info = current__.con.getInfo();
            // The cipher is left empty and no certificates are passed, while glacier2router fills
            // both from the client's SSL connection.
            Glacier2.SSLInfo sslInfo = new Glacier2.SSLInfo(info.remoteAddress, info.remotePort, info.localAddress, info.localPort,
                                                            "", new string[0]);
            if(!sslVerifier_.authorize(sslInfo, out string reason))
            {
                throw new Glacier2.PermissionDeniedException(reason);
            }
            lock(sessions_)
            {
                // glacier2router would ask a configured SSL session manager for a session; this
                // stub takes none, so the client always gets a null session and no control
                // objects.
                sessions_[current__.con] = new Session { objects = new Ice.Identity[0] };
            }
            cb__.ice_response(null);
        }

        public override void refreshSession(Ice.Current current__)
        {
            lock(sessions_)
            {
                if(current__.con == null || !sessions_.ContainsKey(current__.con))
                {
                    throw new Glacier2.SessionNotExistException();
                }
            }
        }

        public override void destroySession(Ice.Current current__)
        {
            if(!endSession(current__.con))
            {
                throw new Glacier2.SessionNotExistException();
            }
        }

        public override string getCategoryForClient(Ice.Current current__) =>
            categories_.GetValue(current__.con, con => System.Guid.NewGuid().ToString());

        public override long getSessionTimeout(Ice.Current current__) => sessionTimeout_;

        public override Ice.ObjectPrx getClientProxy(Ice.Current current__) => proxy;

        public override Ice.ObjectPrx getServerProxy(Ice.Current current__) => null;

        public override void addProxy(Ice.ObjectPrx proxy, Ice.Current current__) {}

        public override Ice.ObjectPrx[] addProxies(Ice.ObjectPrx[] proxies, Ice.Current current__) => new Ice.ObjectPrx[0];

        private void checkNoSession(Ice.Connection con)
        {
            lock(sessions_)
            {
                if(sessions_.ContainsKey(con))
                {
                    throw new Glacier2.CannotCreateSessionException("a session already exists for this connection");
                }
            }
        }

        private bool endSession(Ice.Connection con)
        {
            Session session;
            lock(sessions_)
            {
                if(con == null || !sessions_.Remove(con, out session))
                {
                    return false;
                }
            }
            removeObjects(session);
            if(session.proxy != null)
            {
                try
                {
                    session.proxy.destroy();
                }
                catch(Ice.LocalException)
                {
                }
            }
            return true;
        }

        private void removeObjects(Session session)
        {
            foreach(Ice.Identity id in session.objects)
            {
                adapter_.remove(id);
            }
        }

        private sealed class SessionControlI : Glacier2.SessionControlDisp_
        {
            private readonly RouterI router_;
            private readonly Ice.Connection con_;
            internal Glacier2.StringSetPrx categories_;
            internal Glacier2.StringSetPrx adapterIds_;
            internal Glacier2.IdentitySetPrx identities_;

            internal SessionControlI(RouterI router, Ice.Connection con)
            {
                router_ = router;
                con_ = con;
            }

            public override Glacier2.StringSetPrx categories(Ice.Current current__) => categories_;

            public override Glacier2.StringSetPrx adapterIds(Ice.Current current__) => adapterIds_;

            public override Glacier2.IdentitySetPrx identities(Ice.Current current__) => identities_;

            public override int getSessionTimeout(Ice.Current current__) => (int)router_.sessionTimeout_;

            public override void destroy(Ice.Current current__) => router_.endSession(con_);
        }

        private sealed class StringSetI : Glacier2.StringSetDisp_
        {
            private readonly HashSet<string> set_ = new HashSet<string>();

            public override void add(string[] additions, Ice.Current current__)
            {
                lock(set_)
                {
                    set_.UnionWith(additions);
                }
            }

            public override void remove(string[] deletions, Ice.Current current__)
            {
                lock(set_)
                {
                    set_.ExceptWith(deletions);
                }
            }

            public override string[] get(Ice.Current current__)
            {
                lock(set_)
                {
                    return set_.ToArray();
                }
            }
        }

        private sealed class IdentitySetI : Glacier2.IdentitySetDisp_ {}
    }
}
