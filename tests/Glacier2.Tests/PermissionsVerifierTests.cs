/*
 * Tests a permissions verifier servant reached through Ice proxies. The Verifier servant records
 * the Current of its latest dispatch and turns special user ids into thrown exceptions. The test
 * class registers it on the Peers server adapter and calls it from the client communicator. xUnit
 * builds a new instance for each test, so every test gets fresh communicators and a fresh servant,
 * and Dispose destroys them. The tests cover synchronous and asynchronous calls, contexts,
 * collocated and remote dispatch, how exceptions are reported and how casts behave.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Glacier2.Tests
{
    class Verifier : PermissionsVerifierDisp_
    {
        /// <summary>
        /// Overwritten by every dispatch and read by the tests only after a synchronous call has
        /// returned.
        /// </summary>
        public Ice.Current last;

        public override bool checkPermissions(string userId, string password, out string reason, Ice.Current current__)
        {
            // Recorded before the switch, so calls that end in an exception still update last.
            last = current__;
            // Each special id throws from a different category: a declared user exception, an
            // undeclared user exception, a local exception and a plain .NET exception, so the
            // tests can see how each reaches the caller.
            switch(userId)
            {
                case "denied": throw new PermissionDeniedException("account locked");
                case "undeclared": throw new CannotCreateSessionException("not declared");
                case "local": throw new Ice.CollocationOptimizationException();
                case "broken": throw new InvalidOperationException("broken");
            }
            // Any other id succeeds only with "secret"; for example "guess" returns false with
            // reason "wrong password", and success gives an empty reason.
            reason = password == "secret" ? "" : "wrong password";
            return password == "secret";
        }
    }

    public class PermissionsVerifierTests : IDisposable
    {
        private readonly Peers peers = new Peers();
        private readonly Verifier servant = new Verifier();
        private readonly PermissionsVerifierPrx verifier;

        public PermissionsVerifierTests()
        {
            // checkedCast makes a remote call to confirm the type, so the constructor fails if the
            // servant cannot be reached.
            verifier = PermissionsVerifierPrxHelper.checkedCast(peers.Remote(servant, "verifier"));
        }

        public void Dispose() => peers.Dispose();

        [Fact]
        public void ChecksPasswordOverTheConnection()
        {
            Assert.True(verifier.checkPermissions("alice", "secret", out string reason));
            Assert.Equal("", reason);
            Assert.False(verifier.checkPermissions("alice", "guess", out reason));
            Assert.Equal("wrong password", reason);
            // con is set because the request came over TCP from the client communicator; the
            // collocated test below sees null instead.
            Assert.NotNull(servant.last.con);
            Assert.Equal(Ice.OperationMode.Nonmutating, servant.last.mode);
        }

        [Fact]
        public void DeniedExceptionArrivesWithItsReason()
        {
            PermissionDeniedException ex = Assert.Throws<PermissionDeniedException>(
                () => verifier.checkPermissions("denied", "secret", out string reason));
            Assert.Equal("account locked", ex.reason);
        }

        [Fact]
        public void ContextReachesTheServant()
        {
            // The extra dictionary argument is sent with the request and shows up in the servant's
            // Current.ctx.
            verifier.checkPermissions("alice", "secret", out string reason, new Dictionary<string, string> { ["site"] = "north" });
            Assert.Equal("north", servant.last.ctx["site"]);
        }

        [Fact]
        public async Task AsynchronousFormsComplete()
        {
            Ice.AsyncResult<Callback_PermissionsVerifier_checkPermissions> r = verifier.begin_checkPermissions("alice", "guess");
            Assert.False(verifier.end_checkPermissions(out string reason, r));
            Assert.Equal("wrong password", reason);

            var answer = new TaskCompletionSource<string>();
            verifier.begin_checkPermissions("alice", "secret").whenCompleted(
                (ok, why) => answer.SetResult(ok + why), ex => answer.SetException(ex));
            Assert.Equal("True", await answer.Task);

            var failure = new TaskCompletionSource<Ice.Exception>();
            // The success callback sets null, so the IsType check fails if the denied call does
            // not raise an exception.
            verifier.begin_checkPermissions("denied", "secret").whenCompleted((ok, why) => failure.SetResult(null), failure.SetResult);
            Assert.Equal("account locked", Assert.IsType<PermissionDeniedException>(await failure.Task).reason);

            var cookie = new TaskCompletionSource<object>();
            // The last argument is a cookie that the callback gets back through getCookie.
            verifier.begin_checkPermissions("alice", "secret", ar =>
            {
                Assert.True(verifier.end_checkPermissions(out string why, ar));
                cookie.SetResult(ar.getCookie());
            }, "cookie");
            Assert.Equal("cookie", await cookie.Task);
        }

        [Fact]
        public void CollocatedCallReachesTheServantDirectly()
        {
            Verifier direct = new Verifier();
            // The proxy comes from the server communicator itself, so the call is dispatched in
            // process without a connection.
            PermissionsVerifierPrx local = PermissionsVerifierPrxHelper.checkedCast(peers.Collocated(direct, "local"));
            Assert.True(local.checkPermissions("alice", "secret", out string reason));
            Assert.Null(direct.last.con);
            Assert.Equal("account locked", Assert.Throws<PermissionDeniedException>(() => local.checkPermissions("denied", "x", out reason)).reason);
            // Collocated calls wrap undeclared exceptions in the same unknown exception types as
            // remote calls.
            Assert.IsType<Ice.UnknownUserException>(Record.Exception(() => local.checkPermissions("undeclared", "x", out reason)));
            Assert.IsType<Ice.UnknownLocalException>(Record.Exception(() => local.checkPermissions("local", "x", out reason)));
            Assert.IsType<Ice.UnknownException>(Record.Exception(() => local.checkPermissions("broken", "x", out reason)));
        }

        [Fact]
        public void ServantFailuresReachTheCallerAsUnknownExceptions()
        {
            // unknown holds the Slice type id of the undeclared exception.
            Assert.Equal("Glacier2::CannotCreateSessionException",
                Assert.IsType<Ice.UnknownUserException>(Record.Exception(() => verifier.checkPermissions("undeclared", "x", out string r))).unknown);
            Assert.IsType<Ice.UnknownLocalException>(Record.Exception(() => verifier.checkPermissions("local", "x", out string r)));
            Assert.Contains("broken", Assert.IsType<Ice.UnknownException>(Record.Exception(() => verifier.checkPermissions("broken", "x", out string r))).unknown);
        }

        [Fact]
        public void CastsRefuseOtherInterfacesMissingFacetsAndObjects()
        {
            Ice.ObjectPrx remote = peers.client.stringToProxy(verifier.ToString());
            Assert.Null(SSLPermissionsVerifierPrxHelper.checkedCast(remote));
            // The servant has no facet named "missing", so the checked cast returns null instead
            // of throwing.
            Assert.Null(PermissionsVerifierPrxHelper.checkedCast(remote, "missing"));
            Assert.NotNull(PermissionsVerifierPrxHelper.checkedCast(remote, new Dictionary<string, string>()));
            // A proxy that already has the target type comes back as the same instance.
            Assert.Same(verifier, PermissionsVerifierPrxHelper.checkedCast(verifier));

            // uncheckedCast makes no remote call, so the missing facet is reported only when an
            // operation is invoked.
            PermissionsVerifierPrx gone = PermissionsVerifierPrxHelper.uncheckedCast(remote, "missing");
            Assert.Equal("missing", Assert.Throws<Ice.FacetNotExistException>(() => gone.checkPermissions("a", "b", out string r)).facet);
            // Renaming the identity gives an object the adapter never added, and checkedCast
            // throws instead of returning null.
            Ice.ObjectPrx nobody = peers.client.stringToProxy(verifier.ToString().Replace("verifier", "nobody"));
            Assert.Throws<Ice.ObjectNotExistException>(() => PermissionsVerifierPrxHelper.checkedCast(nobody));
        }

        [Fact]
        public void SkeletonRefusesAnOperationItDoesNotHave()
        {
            // The unchecked cast lets an authorize request reach the Verifier skeleton, which has
            // no such operation.
            SSLPermissionsVerifierPrx wrong = SSLPermissionsVerifierPrxHelper.uncheckedCast(peers.client.stringToProxy(verifier.ToString()));
            Assert.Equal("authorize", Assert.Throws<Ice.OperationNotExistException>(() => wrong.authorize(null, out string r)).operation);
        }

        // The listener stopped before the adapter's accept thread reaches it, as when a communicator is destroyed right after activation.
        [Fact]
        public void ListenerStoppedBeforeTheAcceptThreadRunsLeavesTheProcessRunning()
        {
            Ice.Communicator communicator = Ice.Util.initialize();
            Ice.ObjectAdapter adapter = communicator.createObjectAdapterWithEndpoints("Server", "tcp -h 127.0.0.1 -p 0");
            communicator.destroy();
            adapter.activate();
            // Gives the accept thread time to run against the stopped listener before the check.
            Thread.Sleep(100);
            // The verifier served by the Peers communicators still answers, which shows the
            // process kept running.
            Assert.True(verifier.checkPermissions("alice", "secret", out string reason));
        }
    }
}
