// Stand-in for DefaultLogging of the maker's Rendazo.Utils: writes the exception to standard error.
using System;

namespace Rendazo.Utils.Classes
{
    public static class DefaultLogging
    {
        public static void Log(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
