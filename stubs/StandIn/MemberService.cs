// Stand-in for the member web service (SOAP, /WebService.asmx): the sign-in service of the program's
// member account. Members are read from members.txt beside the program (one "user<TAB>password" a
// line) and kept in memory with their sessions; it unlocks nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Xml;

namespace MelvaVel.StandIn
{
    internal static class MemberService
    {
        private static Dictionary<string, string> members;
        private static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();

        internal static void Handle(HttpListenerContext context)
        {
            if (members == null)
            {
                members = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "members.txt")))
                {
                    string[] parts = line.Split('\t');
                    if (parts.Length == 2)
                    {
                        members[parts[0]] = parts[1];
                    }
                }
            }
            XmlDocument envelope = new XmlDocument();
            envelope.LoadXml(Program.ReadBody(context.Request));
            XmlElement call = null;
            foreach (XmlNode node in envelope.DocumentElement.ChildNodes)
            {
                if (node.LocalName == "Body" && node.FirstChild is XmlElement)
                {
                    call = (XmlElement)node.FirstChild;
                }
            }
            if (call == null)
            {
                Program.Reply(context, 400, "text/plain", "no SOAP body");
                return;
            }
            string user = Arg(call, "userName");
            string result;
            switch (call.LocalName)
            {
                case "Login":
                    result = "";
                    if (members.ContainsKey(user) && members[user] == Arg(call, "password"))
                    {
                        result = Guid.NewGuid().ToString("N");
                        sessions[user] = result;
                    }
                    break;
                case "charuPwd":
                    // A session ends when the password changes: the client must sign in again.
                    result = sessions.ContainsKey(user) && members[user] == Arg(call, "password") ? sessions[user] : "ClearSession";
                    break;
                case "CheckIfUseridExist":
                    // "1": a member whose session has ended is signed out.
                    result = members.ContainsKey(user) && !sessions.ContainsKey(user) ? "1" : "0";
                    break;
                case "changePassword":
                    if (!members.ContainsKey(user))
                    {
                        result = "用户不存在";
                    }
                    else if (members[user] != Arg(call, "oldPassword"))
                    {
                        result = "原密码错误";
                    }
                    else
                    {
                        members[user] = Arg(call, "newPassword");
                        sessions.Remove(user);
                        result = "修改密码成功";
                    }
                    break;
                default:
                    Program.Reply(context, 404, "text/plain", "not answered: " + call.LocalName);
                    return;
            }
            Program.Reply(context, 200, "text/xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                + "<soap:Body><" + call.LocalName + "Response xmlns=\"http://tempuri.org/\"><" + call.LocalName + "Result>"
                + SecurityElement.Escape(result)
                + "</" + call.LocalName + "Result></" + call.LocalName + "Response></soap:Body></soap:Envelope>");
        }

        /// <summary>
        /// The text of the call's parameter, or "" when it is not sent.
        /// </summary>
        private static string Arg(XmlElement call, string name)
        {
            foreach (XmlNode node in call.ChildNodes)
            {
                if (node.LocalName == name)
                {
                    return node.InnerText;
                }
            }
            return "";
        }
    }
}
