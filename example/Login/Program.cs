// Logs in through a Glacier2 router: dotnet run --project example/Login -- USER PASSWORD
using System;
using System.Collections.Generic;

class Verifier : Glacier2.PermissionsVerifierDisp_
{
    /// <summary>
    /// Credentials are held in memory and matched with the dictionary's default ordinal comparer,
    /// so "alice" with "wonderland" passes but "Alice" fails.
    /// </summary>
    private static readonly Dictionary<string, string> users = new Dictionary<string, string>
    {
        ["alice"] = "wonderland",
        ["bob"] = "builder"
    };

    public override bool checkPermissions(string userId, string password, out string reason, Ice.Current current__)
    {
        // When the user is unknown, TryGetValue returns false and && skips the comparison, so an
        // unknown name and a wrong password give the same result.
        bool ok = users.TryGetValue(userId, out string expected) && expected == password;
        // On failure the router throws PermissionDeniedException carrying this reason, and Main
        // prints it.
        reason = ok ? "" : "unknown user or wrong password";
        return ok;
    }
}

class Session : Glacier2.SessionDisp_
{
    /// <summary>
    /// Removing the servant under its own identity makes later calls on this session proxy fail;
    /// the router calls this from destroySession and ignores local exceptions.
    /// </summary>
    public override void destroy(Ice.Current current__) => current__.adapter.remove(current__.id);
}

class SessionManager : Glacier2.SessionManagerDisp_
{
    public override Glacier2.SessionPrx create(string userId, Glacier2.SessionControlPrx control, Ice.Current current__)
    {
        // The session identity reuses userId as its name, so while one session for a user is
        // registered, adapter.add rejects a second one.
        control.categories().add(new[] { userId });
        return Glacier2.SessionPrxHelper.uncheckedCast(current__.adapter.add(new Session(), new Ice.Identity(userId, "session")));
    }
}

static class Program
{
    static int Main(string[] args)
    {
        if(args.Length != 2)
        {
            Console.Error.WriteLine("usage: Login USER PASSWORD");
            return 2;
        }
        // Separate communicators keep calls from being collocated, so each request arrives over
        // TCP with a non-null connection, which the router uses to key sessions.
        Ice.Communicator server = Ice.Util.initialize();
        Ice.Communicator routerHost = Ice.Util.initialize();
        Ice.Communicator client = Ice.Util.initialize();
        try
        {
            // Port 0 lets the system pick a free port, and proxies from adapter.add carry the real
            // endpoint, so the strings built from them below resolve.
            Ice.ObjectAdapter adapter = server.createObjectAdapterWithEndpoints("Server", "tcp -h 127.0.0.1 -p 0");
            Ice.ObjectPrx verifier = adapter.add(new Verifier(), new Ice.Identity("verifier", "example"));
            Ice.ObjectPrx manager = adapter.add(new SessionManager(), new Ice.Identity("manager", "example"));
            adapter.activate();

            Ice.ObjectAdapter routerAdapter = routerHost.createObjectAdapterWithEndpoints("Glacier2.Client", "tcp -h 127.0.0.1 -p 0");
            Glacier2Router.RouterI routerServant = new Glacier2Router.RouterI(routerAdapter,
                Glacier2.PermissionsVerifierPrxHelper.uncheckedCast(routerHost.stringToProxy(verifier.ToString())), null,
                Glacier2.SessionManagerPrxHelper.uncheckedCast(routerHost.stringToProxy(manager.ToString())), 30);
            routerAdapter.activate();

            // checkedCast contacts the router now and fails early if it is not reachable or is not
            // a router.
            Glacier2.RouterPrx router = Glacier2.RouterPrxHelper.checkedCast(client.stringToProxy(routerServant.proxy.ToString()));
            try
            {
                // The session belongs to this client connection, so the later router calls must go
                // over the same connection.
                Glacier2.SessionPrx session = router.createSession(args[0], args[1]);
                Console.WriteLine("session: " + session);
                Console.WriteLine("category: " + router.getCategoryForClient());
                Console.WriteLine("session timeout: " + router.getSessionTimeout());
                router.destroySession();
            }
            catch(Glacier2.PermissionDeniedException ex)
            {
                Console.WriteLine("permission denied: " + ex.reason);
                // The exit codes are 2 for bad usage, 1 for a refused login and 0 for success.
                return 1;
            }
            catch(Glacier2.CannotCreateSessionException ex)
            {
                Console.WriteLine("cannot create session: " + ex.reason);
                return 1;
            }
            return 0;
        }
        finally
        {
            // The finally block also runs after the returns inside try, and shuts down the
            // communicators in the reverse order of their creation.
            client.destroy();
            routerHost.destroy();
            server.destroy();
        }
    }
}
