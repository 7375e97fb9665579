// Stand-in for the member web service (SOAP, /WebService.asmx).
using System.Net;

namespace MelvaVel.StandIn
{
    internal static class MemberService
    {
        internal static void Handle(HttpListenerContext context)
        {
            Program.Reply(context, 404, "text/plain", "not answered: " + context.Request.Url.AbsolutePath);
        }
    }
}
