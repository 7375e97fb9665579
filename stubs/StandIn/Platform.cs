// Stand-in for the ad platform's pages and data calls: answers the requests of the client's
// *WebInfo classes, AccountLoad, TechNet.DownLoadString and the keyword expansion window from the
// seed account in platform-seed.txt and from what earlier requests changed (kept in memory while
// it runs). Lists come as an HTML table (pages read through HtmlDocument) or, with format=text,
// as records split on '\xFE' with fields split on '\xFF'.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace MelvaVel.StandIn
{
    internal static class Platform
    {
        private static readonly object sync = new object();
        private static string[] account;
        private static List<string[]> campaigns = new List<string[]>();
        private static List<string[]> adGroups = new List<string[]>();
        private static List<string[]> keywords = new List<string[]>();
        private static List<string[]> creatives = new List<string[]>();
        private static Dictionary<string, string> images = new Dictionary<string, string>();
        // session cookie -> token
        private static Dictionary<string, string> sessions = new Dictionary<string, string>();

        private static void LoadSeed()
        {
            if (account != null)
            {
                return;
            }
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform-seed.txt");
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.Trim() == "" || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('|');
                string[] rec = f.Skip(1).ToArray();
                switch (f[0])
                {
                    case "account": account = rec; break;
                    case "campaign": campaigns.Add(rec); break;
                    case "adgroup": adGroups.Add(rec); break;
                    case "keyword": keywords.Add(rec); break;
                    case "creative": creatives.Add(rec); break;
                }
            }
        }

        internal static void Handle(HttpListenerContext context)
        {
            lock (sync)
            {
                LoadSeed();
                HandleLocked(context);
            }
        }

        private static void HandleLocked(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            NameValueCollection query = request.QueryString;
            NameValueCollection form = request.HttpMethod == "POST" ? HttpUtility.ParseQueryString(Program.ReadBody(request), Encoding.UTF8) : new NameValueCollection();
            Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery + (form.Count > 0 ? " <- " + form : ""));

            if (path == "/login")
            {
                Login(context, form);
                return;
            }
            if (path == "/suggest")
            {
                Suggest(context, query["q"] ?? "");
                return;
            }
            string session = SessionOf(request);
            if (session == null)
            {
                Program.Reply(context, 403, "text/plain", "login");
                return;
            }
            bool text = query["format"] == "text";
            switch (path)
            {
                case "/campaigns":
                    string ids = query["ids"];
                    List<string[]> list = string.IsNullOrEmpty(ids) ? campaigns : campaigns.Where(c => ids.Split(',').Contains(c[0])).ToList();
                    Reply(context, "campaigns", list, text);
                    break;
                case "/campaign/detail":
                    string[] campaign = Find(campaigns, query["campaignId"]);
                    Program.Reply(context, campaign == null ? 404 : 200, "text/plain", campaign == null ? "" : campaign[4]);
                    break;
                case "/account/cost":
                    Program.Reply(context, 200, "text/plain", string.Join("\xFF", "ok", account[3], account[4], DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                    break;
                case "/campaign/update":
                    Update(campaigns, form, 3, 1, 2, 4);
                    Program.Reply(context, 200, "text/plain", "ok");
                    break;
                case "/adgroups":
                    Reply(context, "adgroups", adGroups.Where(g => g[1] == query["campaignId"]).ToList(), text);
                    break;
                case "/adgroup/update":
                    Update(adGroups, form, 4, -1, 3, -1);
                    if (form["action"] == "delete")
                    {
                        adGroups.RemoveAll(g => form.GetValues("id") != null && form.GetValues("id").Contains(g[0]));
                    }
                    Program.Reply(context, 200, "text/plain", "ok");
                    break;
                case "/keywords":
                    Reply(context, "keywords", keywords.Where(k => k[1] == query["groupId"]).ToList(), text);
                    break;
                case "/keyword/price":
                    foreach (string id in form.AllKeys.Where(k => k != null && k != "mode"))
                    {
                        string[] keyword = Find(keywords, id);
                        if (keyword != null)
                        {
                            keyword[3] = form[id];
                        }
                    }
                    Program.Reply(context, 200, "text/plain", "ok");
                    break;
                case "/keyword/edit":
                    string[] edited = Find(keywords, form["id"]);
                    if (edited != null)
                    {
                        edited[2] = form["word"] ?? edited[2];
                        edited[3] = form["price"] ?? edited[3];
                    }
                    Program.Reply(context, edited == null ? 404 : 200, "text/plain", edited == null ? "" : "ok");
                    break;
                case "/keyword/delete":
                    string[] gone = form.GetValues("id") ?? new string[0];
                    keywords.RemoveAll(k => gone.Contains(k[0]) || (form["mode"] == "1" && gone.Contains(k[1])));
                    Program.Reply(context, 200, "text/plain", "ok");
                    break;
                case "/creatives":
                    Reply(context, "creatives", creatives.Where(c => c[1] == query["groupId"]).ToList(), text);
                    break;
                case "/image/id":
                    string url = query["url"] ?? "";
                    if (!images.ContainsKey(url))
                    {
                        images[url] = (5001 + images.Count).ToString();
                    }
                    Program.Reply(context, 200, "text/plain", images[url]);
                    break;
                case "/item/images":
                    string item = query["itemId"];
                    string root = "http://" + request.Url.Authority + "/img/";
                    Program.Reply(context, 200, "text/plain", string.Join("\xFF", creatives.Where(c => c[3].EndsWith("/" + item)).Select(c => root + c[4] + ".jpg")));
                    break;
                case "/rank":
                    Rank(context, query["q"]);
                    break;
                default:
                    if (path.StartsWith("/img/"))
                    {
                        Program.Reply(context, 200, "image/jpeg", "image " + Path.GetFileName(path));
                        break;
                    }
                    Program.Reply(context, 404, "text/plain", "not answered: " + request.Url.AbsolutePath);
                    break;
            }
        }

        private static void Login(HttpListenerContext context, NameValueCollection form)
        {
            if (context.Request.HttpMethod != "POST")
            {
                Program.Reply(context, 200, "text/html", "<html><body><form id=\"login\" method=\"post\" action=\"/login\"><input name=\"username\"/><input name=\"password\" type=\"password\"/><input type=\"submit\"/></form></body></html>");
                return;
            }
            if (form["username"] != account[0] || form["password"] != account[1])
            {
                Program.Reply(context, 200, "text/plain", "fail");
                return;
            }
            string session = Guid.NewGuid().ToString("N");
            string token = Guid.NewGuid().ToString("N").Substring(0, 12);
            sessions[session] = token;
            context.Response.AppendHeader("Set-Cookie", "session=" + session + "; path=/");
            Program.Reply(context, 200, "text/plain", string.Join("\xFF", "ok", token, account[2]));
        }

        private static string SessionOf(HttpListenerRequest request)
        {
            string header = request.Headers["Cookie"] ?? "";
            foreach (string part in header.Split(';'))
            {
                string[] pair = part.Trim().Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0] == "session" && sessions.ContainsKey(pair[1]))
                {
                    return pair[1];
                }
            }
            return null;
        }

        private static string[] Find(List<string[]> records, string id)
        {
            return records.FirstOrDefault(r => r[0] == id);
        }

        // action onoff (on=/off= ids), budget / name / platform (id=value pairs); -1 = no such field
        private static void Update(List<string[]> records, NameValueCollection form, int status, int name, int budget, int platform)
        {
            string action = form["action"];
            if (action == "onoff")
            {
                foreach (string id in form.GetValues("on") ?? new string[0])
                {
                    SetField(records, id, status, "online");
                }
                foreach (string id in form.GetValues("off") ?? new string[0])
                {
                    SetField(records, id, status, "offline");
                }
                return;
            }
            int field = action == "budget" ? budget : action == "name" ? name : action == "platform" ? platform : -1;
            foreach (string id in form.AllKeys.Where(k => k != null && k != "action"))
            {
                SetField(records, id, field, form[id]);
            }
        }

        private static void SetField(List<string[]> records, string id, int field, string value)
        {
            string[] record = Find(records, id);
            if (record != null && field >= 0)
            {
                record[field] = value;
            }
        }

        private static void Reply(HttpListenerContext context, string table, List<string[]> records, bool text)
        {
            if (text)
            {
                Program.Reply(context, 200, "text/plain", string.Join("\xFE", records.Select(r => string.Join("\xFF", r))));
                return;
            }
            StringBuilder html = new StringBuilder("<html><body><table id=\"" + table + "\">");
            foreach (string[] r in records)
            {
                html.Append("<tr id=\"" + HttpUtility.HtmlAttributeEncode(r[0]) + "\">");
                foreach (string f in r.Skip(1))
                {
                    html.Append("<td>" + HttpUtility.HtmlEncode(f) + "</td>");
                }
                html.Append("</tr>");
            }
            Program.Reply(context, 200, "text/html", html.Append("</table></body></html>").ToString());
        }

        // The keyword expansion's word list (asked without signing in): the query, then each other
        // keyword that holds it with its views ("word,pv"), highest bid first, split on '\xFF'.
        private static void Suggest(HttpListenerContext context, string word)
        {
            IEnumerable<string[]> found = Holding(word).Where(k => word != "" && k[2] != word);
            Program.Reply(context, 200, "text/plain", string.Join("\xFF", new[] { word }.Concat(found.Select(k => k[2] + "," + k[5]))));
        }

        // The keywords that hold the word, highest bid first (the ranking and the expansion).
        private static IEnumerable<string[]> Holding(string word)
        {
            return keywords.Where(k => k[2].Contains(word)).OrderByDescending(k => double.Parse(k[3]));
        }

        // The search page of the ranking window: the keywords that hold the word, highest bid first.
        private static void Rank(HttpListenerContext context, string word)
        {
            StringBuilder html = new StringBuilder("<html><body><form><input id=\"q\" name=\"q\" value=\"" + HttpUtility.HtmlAttributeEncode(word ?? "") + "\"/><input id=\"search\" type=\"submit\"/></form>");
            if (!string.IsNullOrEmpty(word))
            {
                html.Append("<div id=\"count\">" + Holding(word).Count() + "</div>");
                html.Append("<div id=\"avgprice\">" + Holding(word).Select(k => double.Parse(k[3])).DefaultIfEmpty(0).Average().ToString("0.00") + "</div><ol id=\"rank\">");
                foreach (string[] k in Holding(word))
                {
                    string[] creative = creatives.FirstOrDefault(c => c[1] == k[1]);
                    html.Append("<li>" + HttpUtility.HtmlEncode(creative == null ? k[2] : creative[2]) + "</li>");
                }
                html.Append("</ol>");
            }
            Program.Reply(context, 200, "text/html", html.Append("</body></html>").ToString());
        }
    }
}
