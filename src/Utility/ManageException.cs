using System;
using System.Diagnostics;

namespace Utility
{
    /// <summary>
    /// Records the errors that the data classes catch. It does not rethrow: the caller then hands
    /// back no result (0, null or an empty value) and does not send the call again.
    /// </summary>
    public class ManageException
    {
        public void PublishError(string message, Exception ex)
        {
            Trace.TraceError("{0}: {1}", message, ex);
        }
    }
}
