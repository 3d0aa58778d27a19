using System;
using System.Threading.Tasks;
using Xunit;

namespace Glacier2.Tests
{
    /// <summary>
    /// destroyed is written on a dispatch thread and read on the test thread, hence volatile.
    /// </summary>
    class SessionI : SessionDisp_
    {
        public volatile bool destroyed;

        public override void destroy(Ice.Current current__) => destroyed = true;
    }

    /// <summary>
    /// Keeps only the last successful create. A refused call leaves the fields as they were.
    /// </summary>
    class SessionManagerI : SessionManagerDisp_
    {
        public string userId;
        public SessionControlPrx control;
        public SessionI session;

        public override SessionPrx create(string userId, SessionControlPrx control, Ice.Current current__)
        {
            if(userId == "refused")
            {
                throw new CannotCreateSessionException("no sessions today");
            }
            this.userId = userId;
            this.control = control;
            session = new SessionI();
            // The session lives on the adapter the request came in on, under identity (userId,
            // "session").
            return SessionPrxHelper.uncheckedCast(current__.adapter.add(session, new Ice.Identity(userId, "session")));
        }
    }

    public class RouterTests : IDisposable
    {
        private readonly Peers peers = new Peers();
        private readonly SessionManagerI manager = new SessionManagerI();
        private readonly Glacier2Router.RouterI routerServant;
        private readonly RouterPrx router;

        public RouterTests()
        {
            routerServant = peers.StartRouter(new Verifier(), null, manager);
            // routerServant.proxy belongs to the router communicator. Re-reading it in the client
            // makes the calls remote.
            router = RouterPrxHelper.checkedCast(Peers.In(peers.client, routerServant.proxy));
        }

        public void Dispose() => peers.Dispose();

        [Fact]
        public void CreateSessionGivesTheManagersSessionAndAControl()
        {
            SessionPrx session = router.createSession("alice", "secret");
            Assert.Equal(new Ice.Identity("alice", "session"), session.ice_getIdentity());
            Assert.Equal("alice", manager.userId);

            // This control is the proxy the router passed to the manager, so these calls go back
            // to the router.
            StringSetPrx categories = manager.control.categories();
            categories.add(new[] { "a", "b" });
            categories.remove(new[] { "a" });
            Assert.Equal(new[] { "b" }, categories.get());
            StringSetPrx adapterIds = manager.control.adapterIds();
            adapterIds.add(new[] { "x" });
            Assert.Equal(new[] { "x" }, adapterIds.get());
            Assert.NotNull(IdentitySetPrxHelper.checkedCast(Peers.In(peers.client, manager.control.identities())));
            // 30 is the timeout given to RouterI in Peers.StartRouter.
            Assert.Equal(30, manager.control.getSessionTimeout());
        }

        [Fact]
        public void UserIdWithASpaceKeepsItsSessionIdentity()
        {
            SessionPrx session = router.createSession("john smith", "secret");
            Assert.Equal(new Ice.Identity("john smith", "session"), session.ice_getIdentity());
            router.destroySession();
            Assert.True(manager.session.destroyed);
        }

        [Fact]
        public void RefusalsReachTheClientWithTheirReasons()
        {
            Assert.Equal("wrong password", Assert.Throws<PermissionDeniedException>(() => router.createSession("alice", "guess")).reason);
            Assert.Equal("no sessions today", Assert.Throws<CannotCreateSessionException>(() => router.createSession("refused", "secret")).reason);
            Assert.Equal("account locked", Assert.Throws<PermissionDeniedException>(() => router.createSession("denied", "secret")).reason);
            router.createSession("alice", "secret");
            // While the first session is still alive, a second createSession is refused.
            Assert.Throws<CannotCreateSessionException>(() => router.createSession("alice", "secret"));
        }

        [Fact]
        public void SessionEndsByDestroySessionOrByItsControl()
        {
            // Before any session exists, both refresh and destroy report SessionNotExistException.
            Assert.Throws<SessionNotExistException>(() => router.refreshSession());
            Assert.Throws<SessionNotExistException>(() => router.destroySession());

            router.createSession("alice", "secret");
            router.refreshSession();
            SessionControlPrx control = manager.control;
            router.destroySession();
            Assert.True(manager.session.destroyed);
            Assert.Throws<SessionNotExistException>(() => router.refreshSession());
            // destroySession also removes the control object, so its proxy now gets
            // ObjectNotExistException.
            Assert.Throws<Ice.ObjectNotExistException>(() => control.getSessionTimeout());

            router.createSession("bob", "secret");
            // Destroying through the control ends the session just as destroySession does.
            manager.control.destroy();
            Assert.True(manager.session.destroyed);
            Assert.Throws<SessionNotExistException>(() => router.refreshSession());
        }

        [Fact]
        public void RouterAnswersItsOwnQueries()
        {
            string category = router.getCategoryForClient();
            Assert.Equal(category, router.getCategoryForClient());
            // The category stays the same for one caller. A call from the server communicator, on
            // its own connection, gets a different one.
            Assert.NotEqual(category, RouterPrxHelper.uncheckedCast(Peers.In(peers.server, router)).getCategoryForClient());
            Assert.Equal(30, router.getSessionTimeout());
            Assert.Equal(router.ice_getIdentity(), router.getClientProxy().ice_getIdentity());
            Assert.Null(router.getServerProxy());
            // addProxies returns an empty array here, and addProxy is only expected not to throw.
            Assert.Empty(router.addProxies(new Ice.ObjectPrx[] { router }));
            router.addProxy(router);
        }

        [Fact]
        public async Task AsynchronousFormsComplete()
        {
            var created = new TaskCompletionSource<SessionPrx>();
            router.begin_createSession("alice", "secret").whenCompleted(created.SetResult, ex => created.SetException(ex));
            Assert.Equal("alice", (await created.Task).ice_getIdentity().name);
            Assert.Equal(30, router.end_getSessionTimeout(router.begin_getSessionTimeout()));
            router.end_refreshSession(router.begin_refreshSession());
            Assert.Null(router.end_getServerProxy(router.begin_getServerProxy()));

            StringSetPrx categories = manager.control.end_categories(manager.control.begin_categories());
            var added = new TaskCompletionSource<bool>();
            categories.begin_add(new[] { "c" }).whenCompleted(() => added.SetResult(true), ex => added.SetException(ex));
            await added.Task;
            Assert.Equal(new[] { "c" }, categories.end_get(categories.begin_get()));
            Assert.Equal(30, manager.control.end_getSessionTimeout(manager.control.begin_getSessionTimeout()));

            var destroyed = new TaskCompletionSource<bool>();
            router.begin_destroySession().whenCompleted(() => destroyed.SetResult(true), ex => destroyed.SetException(ex));
            await destroyed.Task;
            var missing = new TaskCompletionSource<Ice.Exception>();
            // A success sets null, so an unexpected success fails at IsType.
            router.begin_refreshSession().whenCompleted(() => missing.SetResult(null), missing.SetResult);
            Assert.IsType<SessionNotExistException>(await missing.Task);
            var gone = new TaskCompletionSource<Ice.Exception>();
            categories.begin_remove(new[] { "c" }).whenCompleted(() => gone.SetResult(null), gone.SetResult);
            // The category set died with the session's control, so its proxy no longer answers.
            Assert.IsType<Ice.ObjectNotExistException>(await gone.Task);
        }

        [Fact]
        public void CollocatedRouterProxyFallsBackForAmdAndCallsDirectlyOtherwise()
        {
            // routerServant.proxy is in the router's own communicator, yet createSession still
            // succeeds on it.
            Assert.Equal("alice", routerServant.proxy.createSession("alice", "secret").ice_getIdentity().name);

            RouterPrx direct = RouterPrxHelper.uncheckedCast(Peers.In(peers.router, router));
            Assert.Equal(30, direct.getSessionTimeout());
            Assert.Equal(router.ice_getIdentity(), direct.getClientProxy().ice_getIdentity());
            // A call made inside the router communicator has no session of its own, so there is
            // nothing to destroy.
            Assert.Throws<SessionNotExistException>(() => direct.destroySession());
        }

        [Fact]
        public async Task SessionAndManagerCalledDirectly()
        {
            SessionManagerPrx remote = SessionManagerPrxHelper.checkedCast(peers.Remote(manager, "manager"));
            // Called directly with a null control, the manager stores null, which the next assert
            // relies on.
            SessionPrx session = remote.create("carol", null);
            Assert.Null(manager.control);
            SessionI servant = manager.session;
            session.destroy();
            Assert.True(servant.destroyed);
            Assert.Equal("carol", remote.end_create(remote.begin_create("carol", null)).ice_getIdentity().name);
            Assert.Equal("no sessions today", Assert.Throws<CannotCreateSessionException>(() => remote.create("refused", null)).reason);

            SessionManagerPrx local = SessionManagerPrxHelper.uncheckedCast(peers.Collocated(manager, "manager"));
            Assert.Equal("no sessions today", Assert.Throws<CannotCreateSessionException>(() => local.create("refused", null)).reason);
            SessionPrx localSession = SessionPrxHelper.checkedCast(local.create("dave", null));
            localSession.destroy();
            Assert.True(manager.session.destroyed);

            SessionPrx remoteSession = remote.create("erin", null);
            var done = new TaskCompletionSource<bool>();
            remoteSession.begin_destroy().whenCompleted(() => done.SetResult(true), ex => done.SetException(ex));
            Assert.True(await done.Task);
            Assert.True(manager.session.destroyed);
        }

        [Fact]
        public void ControlObjectsCalledInTheRoutersOwnCommunicator()
        {
            router.createSession("alice", "secret");
            // Re-read in the router communicator, the control is called without a connection. Its
            // changes are still seen through the client's proxy below.
            SessionControlPrx control = SessionControlPrxHelper.uncheckedCast(Peers.In(peers.router, manager.control));
            StringSetPrx categories = control.categories();
            categories.add(new[] { "a", "b" });
            categories.remove(new[] { "b" });
            Assert.Equal(new[] { "a" }, categories.get());
            Assert.Equal(new[] { "a" }, manager.control.categories().get());
            Assert.NotNull(control.identities());
            Assert.Empty(control.adapterIds().get());
            Assert.Equal(30, control.getSessionTimeout());
            control.destroy();
            Assert.True(manager.session.destroyed);
            // Destroying the control also takes its category set with it.
            Assert.Throws<Ice.ObjectNotExistException>(() => categories.get());
        }
    }
}
