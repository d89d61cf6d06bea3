using System;
using System.Diagnostics;

namespace Utility
{
    /// <summary>
    /// Records the errors that the data classes catch. It does not rethrow: the caller goes on
    /// with its own retry path.
    /// </summary>
    public class ManageException
    {
        public void PublishError(string message, Exception ex)
        {
            Trace.TraceError("{0}: {1}", message, ex);
        }
    }
}
