namespace AppStartup
{
    /// <summary>
    /// Start hook of the obfuscator's runtime; that runtime is not in the source, so it does nothing.
    /// </summary>
    internal static class Bootstrapper
    {
        internal static void p()
        {
        }
    }
}
