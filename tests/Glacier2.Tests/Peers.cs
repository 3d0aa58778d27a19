using System;

namespace Glacier2.Tests
{
    // Servants on an adapter of one communicator (bound to 127.0.0.1, port 0), proxies from another,
    // and the router stand-in on a third.
    sealed class Peers : IDisposable
    {
        /// <summary>
        /// The server, client and router communicators are separate, so a call from one to another
        /// crosses a TCP connection instead of being dispatched in place.
        /// </summary>
        public readonly Ice.Communicator server = Ice.Util.initialize();
        public readonly Ice.Communicator client = Ice.Util.initialize();
        public readonly Ice.Communicator router = Ice.Util.initialize();
        public readonly Ice.ObjectAdapter adapter;

        public Peers()
        {
            adapter = server.createObjectAdapterWithEndpoints("Server", "tcp -h 127.0.0.1 -p 0");
            adapter.activate();
        }

        /// <summary>
        /// The proxy is rebuilt from its string form in the given communicator, so calls on the
        /// result go over a connection rather than taking the collocated path of the communicator
        /// that made it.
        /// </summary>
        public static Ice.ObjectPrx In(Ice.Communicator communicator, Ice.ObjectPrx proxy) => communicator.stringToProxy(proxy.ToString());

        // The servant's proxy as the client communicator sees it.
        public Ice.ObjectPrx Remote(Ice.Object servant, string name) => In(client, Collocated(servant, name));

        // The servant's proxy in its own communicator.
        public Ice.ObjectPrx Collocated(Ice.Object servant, string name) => adapter.add(servant, new Ice.Identity(name, "test"));

        // The router stand-in, calling the verifiers and the session manager served here (sslVerifier may be null).
        public Glacier2Router.RouterI StartRouter(Ice.Object verifier, Ice.Object sslVerifier, Ice.Object manager)
        {
            Ice.ObjectAdapter routerAdapter = router.createObjectAdapterWithEndpoints("Router", "tcp -h 127.0.0.1 -p 0");
            // Each proxy is re-read in the router communicator, so the router reaches the
            // verifiers and manager over TCP. The 30 is the session timeout the tests expect back
            // from getSessionTimeout.
            Glacier2Router.RouterI servant = new Glacier2Router.RouterI(routerAdapter,
                PermissionsVerifierPrxHelper.uncheckedCast(In(router, Collocated(verifier, "verifier"))),
                sslVerifier == null ? null : SSLPermissionsVerifierPrxHelper.uncheckedCast(In(router, Collocated(sslVerifier, "sslVerifier"))),
                SessionManagerPrxHelper.uncheckedCast(In(router, Collocated(manager, "manager"))), 30);
            routerAdapter.activate();
            return servant;
        }

        public void Dispose()
        {
            client.destroy();
            router.destroy();
            server.destroy();
        }
    }
}
