using System;
using System.Threading.Tasks;
using Xunit;

namespace Glacier2.Tests
{
    class SSLVerifier : SSLPermissionsVerifierDisp_
    {
        public SSLInfo last;
        public Ice.Current current;
        public bool allow = true;

        public override bool authorize(SSLInfo info, out string reason, Ice.Current current__)
        {
            last = info;
            current = current__;
            if(info.cipher == "revoked")
            {
                throw new PermissionDeniedException("certificate revoked");
            }
            reason = allow ? "" : "not on the list";
            return allow;
        }
    }

    public class SSLPermissionsVerifierTests : IDisposable
    {
        private readonly Peers peers = new Peers();
        private readonly SSLVerifier servant = new SSLVerifier();
        private readonly SSLPermissionsVerifierPrx verifier;

        public SSLPermissionsVerifierTests()
        {
            verifier = SSLPermissionsVerifierPrxHelper.checkedCast(peers.Remote(servant, "sslVerifier"));
        }

        public void Dispose() => peers.Dispose();

        [Fact]
        public void AuthorizeReceivesEveryField()
        {
            SSLInfo info = new SSLInfo("10.0.0.1", 4061, "10.0.0.2", 4064, "AES", new[] { "cert-a", "cert-b" });
            Assert.True(verifier.authorize(info, out string reason));
            Assert.Equal(info, servant.last);
            Assert.Equal(info.GetHashCode(), servant.last.GetHashCode());
            Assert.NotEqual(new SSLInfo("10.0.0.1", 4061, "10.0.0.2", 4064, "AES", new[] { "cert-a" }), servant.last);

            Assert.True(verifier.authorize(null, out reason));
            Assert.Equal(new SSLInfo("", 0, "", 0, "", new string[0]), servant.last);
        }

        [Fact]
        public async Task RefusalsAndDeniedExceptionArrive()
        {
            servant.allow = false;
            Assert.False(verifier.authorize(new SSLInfo(), out string reason));
            Assert.Equal("not on the list", reason);
            SSLInfo revoked = new SSLInfo("h", 1, "h", 2, "revoked", new string[0]);
            Assert.Equal("certificate revoked", Assert.Throws<PermissionDeniedException>(() => verifier.authorize(revoked, out reason)).reason);

            var answer = new TaskCompletionSource<string>();
            verifier.begin_authorize(null).whenCompleted((ok, why) => answer.SetResult(why), ex => answer.SetException(ex));
            Assert.Equal("not on the list", await answer.Task);
            Assert.Throws<PermissionDeniedException>(() => verifier.end_authorize(out reason, verifier.begin_authorize(revoked)));
        }

        [Fact]
        public void CollocatedAuthorizeCallsTheServantDirectly()
        {
            SSLPermissionsVerifierPrx local = SSLPermissionsVerifierPrxHelper.uncheckedCast(peers.Collocated(servant, "local"));
            Assert.True(local.authorize(new SSLInfo("h", 1, "h", 2, "AES", new[] { "c" }), out string reason));
            Assert.Null(servant.current.con);
            Assert.Equal(new[] { "c" }, servant.last.certs);
            Assert.Throws<PermissionDeniedException>(() => local.authorize(new SSLInfo("h", 1, "h", 2, "revoked", null), out reason));
        }

        [Fact]
        public void RouterCreatesSessionFromSecureConnection()
        {
            Glacier2Router.RouterI routerServant = peers.StartRouter(new Verifier(), servant, new SessionManagerI());
            RouterPrx router = RouterPrxHelper.uncheckedCast(Peers.In(peers.client, routerServant.proxy));
            Assert.Null(router.createSessionFromSecureConnection());
            Assert.Equal("127.0.0.1", servant.last.remoteHost);
            Assert.Equal(int.Parse(router.ToString().Split(' ')[^1]), servant.last.localPort);
            Assert.Empty(servant.last.certs);
            router.refreshSession();
            Assert.Throws<CannotCreateSessionException>(() => router.createSession("alice", "secret"));
        }

        [Fact]
        public void RouterRefusesSecureConnectionWithReason()
        {
            servant.allow = false;
            RouterPrx router = RouterPrxHelper.uncheckedCast(Peers.In(peers.client, peers.StartRouter(new Verifier(), servant, new SessionManagerI()).proxy));
            Assert.Equal("not on the list", Assert.Throws<PermissionDeniedException>(() => router.createSessionFromSecureConnection()).reason);
            Assert.Throws<SessionNotExistException>(() => router.refreshSession());
        }

        [Fact]
        public async Task RouterWithoutSSLVerifierRefusesSecureConnection()
        {
            RouterPrx router = RouterPrxHelper.uncheckedCast(Peers.In(peers.client, peers.StartRouter(new Verifier(), null, new SessionManagerI()).proxy));
            var refused = new TaskCompletionSource<Ice.Exception>();
            router.begin_createSessionFromSecureConnection().whenCompleted(s => refused.SetResult(null), refused.SetResult);
            Assert.IsType<PermissionDeniedException>(await refused.Task);
        }
    }
}
