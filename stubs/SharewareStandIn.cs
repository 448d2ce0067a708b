// A stand-in for the shareware web service, not the real one: it answers the proxy's three SOAP
// calls with made-up ad blocks and keeps the usage counts it is sent, for the example and the tests.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

public static class SharewareStandIn
{
    /// <summary>The five fields of each NormeVoCounterUpdate, as received.</summary>
    public static List<string[]> Updates = new List<string[]>();

    static Random random = new Random();

    static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : "http://localhost:8080/");
        Thread.Sleep(Timeout.Infinite);
    }

    public static void Start(string Prefix)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(Prefix);
        listener.Start();
        new Thread(delegate() { while (true) Respond(listener.GetContext()); }) { IsBackground = true }.Start();
    }

    static void Respond(HttpListenerContext context)
    {
        string body;
        try
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNode call = request.DocumentElement["Body", "http://schemas.xmlsoap.org/soap/envelope/"].FirstChild;
            body = "<" + call.LocalName + "Response xmlns=\"http://tempuri.org/\">" + Answer(call) + "</" + call.LocalName + "Response>";
        }
        catch (Exception e)
        {
            context.Response.StatusCode = 500;
            body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>";
        }
        byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    static string Answer(XmlNode call)
    {
        switch (call.LocalName)
        {
            case "GetAdBlock":
                return "<GetAdBlockResult>" + Ad(random.Next(1, 6)) + "</GetAdBlockResult>";
            case "GetAdBlock_Multi":
                string[] ads = new string[int.Parse(call.FirstChild.InnerText)];
                for (int i = 0; i < ads.Length; i++) ads[i] = "<string>" + Ad(i + 1) + "</string>";
                return "<GetAdBlock_MultiResult>" + string.Concat(ads) + "</GetAdBlock_MultiResult>";
            case "NormeVoCounterUpdate":
                List<string> fields = new List<string>();
                foreach (XmlNode field in call.ChildNodes) fields.Add(field.InnerText);
                Updates.Add(fields.ToArray());
                Console.WriteLine(string.Join(" ", fields));
                return "";
            default:
                throw new NotSupportedException(call.LocalName);
        }
    }

    static string Ad(int Number)
    {
        return SecurityElement.Escape("<div>Stand-in ad " + Number + "</div>");
    }
}
