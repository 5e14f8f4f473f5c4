// Stand-in for the mocking library, which no registry here serves: it holds only what the
// tests call and does not intercept calls.
using System.Runtime.CompilerServices;

namespace Telerik.JustMock
{
    public static class Mock
    {
        /// <summary>
        /// Prepares the type by running its type initializer.
        /// </summary>
        public static void Initialize<T>()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }
}
