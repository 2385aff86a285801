// Stand-in for the video-analytics gateway, not the real one. It answers, over SOAP 1.1
// (document/literal, namespace urn:RenveLia) on http://127.0.0.1:<port>/, the operations the
// service calls, to one user and password (HTTP Basic), from the sites, sensors and rules of a
// data file (gateway.xml). It keeps each rule's IsActive as Rule-Update sets it, records each
// site's schedule override and hands each raised analytic event to every registered poller (a new
// registration starts with the events no poller has collected yet).
// Control requests: GET /control/state (rules' IsActive, site overrides), GET /control/raise?ruleId=N.
namespace GatewayStub
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public class GatewayStub
    {
        private const string Ns = "urn:RenveLia";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly XmlDocument _data = new XmlDocument();
        private readonly string _authorization;
        private readonly List<string> _events = new List<string>();
        private readonly Dictionary<uint, int> _registrations = new Dictionary<uint, int>();
        private uint _lastToken;
        private int _collected;

        public GatewayStub(int port, string dataFile, string user = null, string password = null)
        {
            this._data.Load(dataFile);
            user = user ?? this._data.DocumentElement.GetAttribute("user");
            password = password ?? this._data.DocumentElement.GetAttribute("password");
            this._authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            this._listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2 && args.Length != 4)
            {
                Console.Error.WriteLine("usage: GatewayStub.exe <port> <data file> [<user> <password>]");
                Environment.Exit(1);
            }
            new GatewayStub(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : null, args.Length > 3 ? args[3] : null).Start();
            Console.WriteLine("Gateway stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            this._listener.Start();
            this._listener.BeginGetContext(this.Answer, null);
        }

        public void Stop()
        {
            this._listener.Close();
        }

        private void Answer(IAsyncResult result)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = this._listener.EndGetContext(result);
                this._listener.BeginGetContext(this.Answer, null);
            }
            catch (Exception)
            {
                return;
            }
            int status = 200;
            string text;
            string path = ctx.Request.Url.AbsolutePath;
            try
            {
                lock (this._data)
                {
                    if (path.StartsWith("/control/"))
                    {
                        ctx.Response.ContentType = "text/plain";
                        text = this.Control(path.Substring(9), ctx.Request.QueryString["ruleId"], ref status);
                    }
                    else if (ctx.Request.Headers["Authorization"] != this._authorization)
                    {
                        ctx.Request.InputStream.CopyTo(Stream.Null);
                        status = 401;
                        text = "Unauthorized";
                        ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"gateway\"");
                    }
                    else
                    {
                        XmlDocument request = new XmlDocument();
                        request.Load(ctx.Request.InputStream);
                        ctx.Response.ContentType = "text/xml; charset=utf-8";
                        text = this.Soap((XmlElement)request.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/*"), ref status);
                    }
                }
            }
            catch (Exception ex)
            {
                status = 500;
                text = ex.Message;
            }
            byte[] body = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private string Control(string command, string ruleId, ref int status)
        {
            if (command == "state")
            {
                StringBuilder state = new StringBuilder();
                foreach (XmlElement rule in this._data.SelectNodes("/gateway/rule"))
                {
                    state.AppendFormat("rule {0} IsActive={1}\n", rule.GetAttribute("id"), rule.GetAttribute("active"));
                }
                foreach (XmlElement site in this._data.SelectNodes("/gateway/site[@override]"))
                {
                    state.AppendFormat("site {0} override {1}\n", site.GetAttribute("id"), site.GetAttribute("override"));
                }
                return state.ToString();
            }
            XmlElement raised = command == "raise" ? this.Rule(ruleId) : null;
            if (raised == null)
            {
                status = 404;
                return "no such control request or rule";
            }
            string sensorPath = raised.GetAttribute("type") == "ANALYTIC_PTZ_PTZ" ? "//sensor[preset/@id='{0}']" : "//sensor[@id='{0}']";
            XmlElement sensor = (XmlElement)this._data.SelectSingleNode(string.Format(sensorPath, raised.GetAttribute("sensor")));
            StringBuilder xml = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("VIEvent_Notification");
                w.WriteElementString("EventID", (this._events.Count + 1).ToString());
                w.WriteElementString("Description", raised.GetAttribute("name") + " raised");
                w.WriteElementString("DateTime", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
                w.WriteElementString("EventImage", string.Empty);
                w.WriteStartElement("RuleInfo");
                w.WriteElementString("ID", ruleId);
                w.WriteElementString("Name", raised.GetAttribute("name"));
                w.WriteEndElement();
                w.WriteStartElement("SensorInfo");
                w.WriteElementString("SourceStreamInfo", sensor == null ? string.Empty : sensor.GetAttribute("name"));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            this._events.Add(xml.ToString());
            return "event " + this._events.Count + "\n";
        }

        private string Soap(XmlElement op, ref int status)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                w.WriteStartElement(op.LocalName + "Response", Ns);
                switch (op.LocalName)
                {
                    case "System-GetName":
                        w.WriteElementString("name", Ns, this._data.DocumentElement.GetAttribute("name"));
                        break;
                    case "Rule-GetAll":
                    case "Rule-Get":
                        List<string> ids = op.GetElementsByTagName("rule-ids", Ns).Cast<XmlElement>().Select(e => e.InnerText).ToList();
                        foreach (XmlElement rule in this._data.SelectNodes("/gateway/rule"))
                        {
                            if (op.LocalName == "Rule-GetAll" || ids.Contains(rule.GetAttribute("id")))
                            {
                                this.WriteRule(w, rule);
                            }
                        }
                        break;
                    case "Rule-Update":
                        foreach (XmlElement update in op.GetElementsByTagName("rules", Ns))
                        {
                            XmlElement rule = this.Rule(update["Id", Ns].InnerText);
                            if (rule != null)
                            {
                                rule.SetAttribute("active", update["IsActive", Ns].InnerText);
                            }
                        }
                        break;
                    case "Site-GetAll":
                    case "ViSystem-GetAllTree":
                        foreach (XmlElement site in this._data.SelectNodes("/gateway/site"))
                        {
                            w.WriteStartElement("sites", Ns);
                            w.WriteElementString("Id", Ns, site.GetAttribute("id"));
                            w.WriteElementString("Name", Ns, site.GetAttribute("name"));
                            foreach (XmlElement agent in site.SelectNodes("agent"))
                            {
                                if (op.LocalName == "Site-GetAll")
                                {
                                    break;
                                }
                                w.WriteStartElement("agents", Ns);
                                foreach (XmlElement sensor in agent.SelectNodes("sensor"))
                                {
                                    w.WriteStartElement("videoSensors", Ns);
                                    w.WriteElementString("Id", Ns, sensor.GetAttribute("id"));
                                    w.WriteElementString("Name", Ns, sensor.GetAttribute("name"));
                                    w.WriteElementString("EnablePtz", Ns, sensor.HasAttribute("ptz") ? sensor.GetAttribute("ptz") : "0");
                                    w.WriteEndElement();
                                }
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                        }
                        break;
                    case "VideoSensor-GetPtzPresets":
                        string sensorId = op["sensor-id", Ns]["Id", Ns].InnerText;
                        foreach (XmlElement preset in this._data.SelectNodes("//sensor[@id='" + sensorId + "']/preset"))
                        {
                            w.WriteStartElement("presets", Ns);
                            w.WriteElementString("Id", Ns, preset.GetAttribute("id"));
                            w.WriteEndElement();
                        }
                        break;
                    case "Site-OverwriteSchedules":
                        foreach (XmlElement siteId in op.GetElementsByTagName("siteIds", Ns))
                        {
                            XmlElement site = (XmlElement)this._data.SelectSingleNode("/gateway/site[@id='" + siteId.InnerText + "']");
                            if (site != null)
                            {
                                site.SetAttribute("override", "active=" + op["active", Ns].InnerText + " duration=" + op["duration", Ns].InnerText);
                            }
                        }
                        break;
                    case "Event-Register":
                        this._registrations[++this._lastToken] = this._collected;
                        w.WriteStartElement("registration-data", Ns);
                        w.WriteElementString("Token", Ns, this._lastToken.ToString());
                        w.WriteEndElement();
                        break;
                    case "Event-GetLatest":
                        uint token = uint.Parse(op["token", Ns].InnerText);
                        if (!this._registrations.ContainsKey(token))
                        {
                            return this.Fault("unknown token " + token, ref status);
                        }
                        foreach (string raised in this._events.Skip(this._registrations[token]))
                        {
                            w.WriteElementString("events", Ns, raised);
                        }
                        this._registrations[token] = this._collected = this._events.Count;
                        break;
                    default:
                        return this.Fault(op.LocalName + " is not served by the gateway stand-in", ref status);
                }
                w.WriteEndDocument();
            }
            return text.ToString();
        }

        private XmlElement Rule(string id)
        {
            return (XmlElement)this._data.SelectSingleNode("/gateway/rule[@id='" + id + "']");
        }

        private void WriteRule(XmlWriter w, XmlElement rule)
        {
            w.WriteStartElement("rules", Ns);
            w.WriteElementString("Id", Ns, rule.GetAttribute("id"));
            w.WriteElementString("Name", Ns, rule.GetAttribute("name"));
            w.WriteElementString("IsActive", Ns, rule.GetAttribute("active"));
            w.WriteElementString("Guid", Ns, rule.GetAttribute("guid"));
            w.WriteStartElement("SensorId", Ns);
            w.WriteElementString("Type", Ns, rule.HasAttribute("type") ? rule.GetAttribute("type") : "GATEWAYSENSORTYPES_ANALOG");
            w.WriteElementString("Id", Ns, rule.GetAttribute("sensor"));
            w.WriteEndElement();
            if (rule.HasAttribute("highWaterMark"))
            {
                w.WriteStartElement("StatisticsDataObject", Ns);
                w.WriteStartElement("StatisticsData", Ns);
                w.WriteStartElement("StatisticsParameterData", Ns);
                w.WriteElementString("HighWaterMark", Ns, rule.GetAttribute("highWaterMark"));
                w.WriteElementString("LowWaterMark", Ns, rule.GetAttribute("lowWaterMark"));
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private string Fault(string message, ref int status)
        {
            status = 500;
            return "<soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                + System.Security.SecurityElement.Escape(message) + "</faultstring><detail /></soap:Fault></soap:Body></soap:Envelope>";
        }
    }
}
