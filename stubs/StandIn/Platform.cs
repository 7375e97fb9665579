// Stand-in for the ad platform's pages and data calls.
using System.Net;

namespace MelvaVel.StandIn
{
    internal static class Platform
    {
        internal static void Handle(HttpListenerContext context)
        {
            Program.Reply(context, 404, "text/plain", "not answered: " + context.Request.Url.AbsolutePath);
        }
    }
}
