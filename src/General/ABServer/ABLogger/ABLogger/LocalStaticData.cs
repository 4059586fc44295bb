/*
 * Defines a single internal constant string, visible only within this assembly.
 */
namespace FenviBex
{
    internal static class LocalStaticData
    {
        internal const string LockLoggerObject = "ABServer.Logger.LockObject";
    }
}
