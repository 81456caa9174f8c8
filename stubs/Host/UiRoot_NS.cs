// Stand-in for the host's UiRoot_NS: application-wide services.
using System;
namespace UiRoot_NS
{
    public static class UiExceptionMessenger
    {
        // Reports an exception that a constructor or handler caught, so it is not lost.
        public static void caughtException(Exception e) => Console.Error.WriteLine(e);
    }
}
