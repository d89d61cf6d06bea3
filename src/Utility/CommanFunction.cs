namespace Utility
{
    /// <summary>
    /// Common functions helper. Every data class creates one; none of its members is called yet.
    /// </summary>
    public class CommanFunction
    {
    }
}
