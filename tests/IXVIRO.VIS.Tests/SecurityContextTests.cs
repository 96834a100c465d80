/*
 * Checks that Context.SecurityContext is kept per thread, and how BypassAuthCheck and Clear behave
 * on one context.
 */
using System.Threading;
using IXVIRO.VIS.Utils;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class SecurityContextTests
    {
        [Fact]
        public void OneContextPerThread()
        {
            SecurityContext mine = Context.SecurityContext;
            SecurityContext other = null;
            // The other thread reads its own context, which must differ from this thread's, while
            // this thread keeps the same instance.
            var thread = new Thread(() => other = Context.SecurityContext);
            thread.Start();
            thread.Join();
            Assert.Same(mine, Context.SecurityContext);
            Assert.NotNull(other);
            Assert.NotSame(mine, other);
        }

        [Fact]
        public void BypassComesFromTheSettingUntilSetAndAfterClear()
        {
            var context = new SecurityContext { OperationName = "Publish", RunningAsAccount = "svc", FenixUserSession = "s", FenixOriginalCaller = "c" };
            // With no value set, BypassAuthCheck comes from configuration, which is true in the
            // test setup.
            Assert.True(context.BypassAuthCheck);
            context.BypassAuthCheck = false;
            Assert.False(context.BypassAuthCheck);

            // After Clear, OperationName becomes "" while the other strings become null, and
            // BypassAuthCheck falls back to the configured value.
            context.Clear();
            Assert.Equal("", context.OperationName);
            Assert.Null(context.RunningAsAccount);
            Assert.Null(context.FenixUserSession);
            Assert.Null(context.FenixOriginalCaller);
            Assert.True(context.BypassAuthCheck);
        }
    }
}
