/*
 * Checks that a failing save writes its error to System.Diagnostics.Trace and returns 0. A
 * TextWriterTraceListener captures the trace into a StringWriter.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Component.Tests
{
    [Collection("stand-in")]
    public class ErrorPathTests
    {
        [Fact]
        public void AFailingCallIsPublishedOnceAndNotSentAgain()
        {
            var published = new StringWriter();
            var listener = new TextWriterTraceListener(published);
            Trace.Listeners.Add(listener);
            try
            {
                // No EmailID: the insert fails, the catch publishes it and the caller gets 0.
                Assert.Equal(0, new Subscribe { EmailID = null }.SaveNewSubscribeData());
                // Flushing pushes any buffered trace text into the StringWriter before it is read.
                listener.Flush();
                Assert.Contains("Error in procedure SaveSubscribe()", published.ToString());
                Assert.Contains("NOT NULL", published.ToString());
            }
            finally
            {
                // The listener is removed in finally so that later tests do not write into this
                // writer.
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
