// Stand-in for the obfuscator's start-up runtime (Bootstrap.StartupHelper), which the protected
// build calls before its licence classes run. What it prepares there (the protected runtime's own
// data) is not part of the project, and the StringDecryptor stand-in needs none, so here the call
// has nothing to prepare.
namespace Bootstrap
{
    public static class StartupHelper
    {
        public static void Initialize()
        {
        }
    }
}
