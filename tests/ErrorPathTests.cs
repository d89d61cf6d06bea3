using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Component.Tests
{
    [Collection("stand-in")]
    public class ErrorPathTests
    {
        [Fact]
        public void AFailingCallIsPublishedAndTheCallersSecondAttemptRuns()
        {
            var published = new StringWriter();
            var listener = new TextWriterTraceListener(published);
            Trace.Listeners.Add(listener);
            try
            {
                // No EmailID: the insert fails, the catch publishes it and the second attempt, with
                // the same parameters, fails again.
                var error = Assert.Throws<SqlException>(() => new Subscribe { EmailID = null }.SaveNewSubscribeData());
                Assert.Contains("NOT NULL", error.Errors[0].Message);
                listener.Flush();
                Assert.Contains("Error in procedure SaveSubscribe()", published.ToString());
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
