using System;

namespace Glacier2.Tests
{
    // Servants on an adapter of one communicator (bound to 127.0.0.1, port 0), proxies from another.
    sealed class Peers : IDisposable
    {
        public readonly Ice.Communicator server = Ice.Util.initialize();
        public readonly Ice.Communicator client = Ice.Util.initialize();
        public readonly Ice.ObjectAdapter adapter;

        public Peers()
        {
            adapter = server.createObjectAdapterWithEndpoints("Server", "tcp -h 127.0.0.1 -p 0");
            adapter.activate();
        }

        // The servant's proxy as the client communicator sees it.
        public Ice.ObjectPrx Remote(Ice.Object servant, string name) => client.stringToProxy(Collocated(servant, name).ToString());

        // The servant's proxy in its own communicator.
        public Ice.ObjectPrx Collocated(Ice.Object servant, string name) => adapter.add(servant, new Ice.Identity(name, "test"));

        public void Dispose()
        {
            client.destroy();
            server.destroy();
        }
    }
}
