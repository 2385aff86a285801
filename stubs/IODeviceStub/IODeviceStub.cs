// A stand-in for a network IO device, not the real one. It answers, on 127.0.0.1, the HTTP CGI
// requests that WebServer (002) sends to an IO device, from ports it holds in memory:
//   axis-cgi/param.cgi?action=list&group=IOPort   the ports as root.IOPort.I<n>.* lines
//   axis-cgi/io/port.cgi?checkactive=<n>           port<n>=active or inactive
//   axis-cgi/io/port.cgi?action=<n>:<steps>        runs the steps on output n ('/' active,
//                                                  '\' inactive, a number waits that many ms)
// behind HTTP Basic with its user and password, and, with no authentication, the control requests
//   control/input?port=<n>&state=active|inactive   sets an input
//   control/state                                  the ports' states and the actions each output got
// Ports are numbered from 1 as port.cgi numbers them (I<n-1> in the list): the inputs, then the outputs.
namespace Stubs.IODevice
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;

    public class IODeviceStub
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _authorization;

        public IODeviceStub(int port, string user, string password, int inputs = 2, int outputs = 2)
        {
            Port = port;
            Inputs = inputs;
            Active = new bool[inputs + outputs];
            Actions = Enumerable.Range(inputs + 1, outputs).ToDictionary(n => n, n => new List<string>());
            _authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public int Port { get; private set; }

        public int Inputs { get; private set; }

        /// <summary>
        /// The state of each port, port n at n - 1.
        /// </summary>
        public bool[] Active { get; private set; }

        /// <summary>
        /// The action steps each output got, by port number, oldest first.
        /// </summary>
        public Dictionary<int, List<string>> Actions { get; private set; }

        public void Start()
        {
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    try
                    {
                        var context = await _listener.GetContextAsync();
                        var _ = Task.Run(() => Answer(context));
                    }
                    catch (Exception)
                    {
                        // the listener was stopped
                    }
                }
            });
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.Trim('/');
            var status = 200;
            string answer;
            if (!path.StartsWith("control/") && request.Headers["Authorization"] != _authorization)
            {
                status = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"IO device\"");
                answer = "401 Unauthorized";
            }
            else
            {
                answer = Answer(path, request.QueryString);
                if (answer.StartsWith("# Error"))
                {
                    status = 400;
                }
            }
            Console.WriteLine("{0} {1} -> {2}", request.HttpMethod, request.Url.PathAndQuery, status);
            var body = Encoding.UTF8.GetBytes(answer + "\n");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private string Answer(string path, NameValueCollection query)
        {
            var action = query["action"];
            var portText = query["port"] ?? query["checkactive"];
            if (path == "axis-cgi/io/port.cgi" && action != null)
            {
                // <port>:<steps>
                var colon = action.IndexOf(':');
                portText = colon > 0 ? action.Substring(0, colon) : action;
            }
            int port;
            var isPort = int.TryParse(portText, out port) && port >= 1 && port <= Active.Length;
            switch (path)
            {
                case "axis-cgi/param.cgi":
                    if (action != "list" || (query["group"] != null && query["group"] != "IOPort"))
                    {
                        return "# Error: only action=list&group=IOPort is served";
                    }
                    return ListPorts();
                case "axis-cgi/io/port.cgi":
                    if (!isPort)
                    {
                        return "# Error: no port " + portText;
                    }
                    if (action == null)
                    {
                        return "port" + port + "=" + (Active[port - 1] ? "active" : "inactive");
                    }
                    if (port <= Inputs || !action.Contains(':'))
                    {
                        return "# Error: " + action + " is no action of an output";
                    }
                    RunAction(port, action.Substring(action.IndexOf(':') + 1));
                    return "OK";
                case "control/input":
                    if (!isPort || port > Inputs || (query["state"] != "active" && query["state"] != "inactive"))
                    {
                        return "# Error: give port=<input 1 to " + Inputs + ">&state=active|inactive";
                    }
                    Active[port - 1] = query["state"] == "active";
                    return State();
                case "control/state":
                    return State();
            }
            return "# Error: " + path + " is not served";
        }

        /// <summary>
        /// The ports as the device lists them. WebServer takes any Trig or Active value but closed as
        /// active, so these show the ports' states.
        /// </summary>
        private string ListPorts()
        {
            var lines = new StringBuilder();
            for (var i = 0; i < Active.Length; i++)
            {
                var prefix = "root.IOPort.I" + i + ".";
                var state = Active[i] ? "open" : "closed";
                lines.Append(prefix + "Configurable=no\n");
                if (i < Inputs)
                {
                    lines.Append(prefix + "Direction=input\n");
                    lines.Append(prefix + "Input.Name=Input " + (i + 1) + "\n");
                    lines.Append(prefix + "Input.Trig=" + state + "\n");
                }
                else
                {
                    lines.Append(prefix + "Direction=output\n");
                    lines.Append(prefix + "Output.Active=" + state + "\n");
                    lines.Append(prefix + "Output.Button=none\n");
                    lines.Append(prefix + "Output.Name=Output " + (i + 1 - Inputs) + "\n");
                    lines.Append(prefix + "Output.PulseTime=0\n");
                }
            }
            return lines.ToString().TrimEnd('\n');
        }

        /// <summary>
        /// Records the steps and runs them on the output: '/' sets it active, '\' inactive, a number waits.
        /// </summary>
        private void RunAction(int port, string steps)
        {
            lock (Actions)
            {
                Actions[port].Add(DateTime.Now.ToString("HH:mm:ss") + " " + steps);
            }
            Task.Run(async () =>
            {
                var wait = string.Empty;
                foreach (var step in steps + " ")
                {
                    if (char.IsDigit(step))
                    {
                        wait += step;
                        continue;
                    }
                    if (wait.Length > 0)
                    {
                        await Task.Delay(int.Parse(wait));
                        wait = string.Empty;
                    }
                    if (step == '/' || step == '\\')
                    {
                        Active[port - 1] = step == '/';
                    }
                }
            });
        }

        private string State()
        {
            var lines = new StringBuilder();
            for (var i = 0; i < Active.Length; i++)
            {
                var port = i + 1;
                lines.Append("port" + port + " " + (port <= Inputs ? "input" : "output") + " " + (Active[i] ? "active" : "inactive"));
                if (port > Inputs)
                {
                    lock (Actions)
                    {
                        lines.Append(" actions: " + string.Join(", ", Actions[port]));
                    }
                }
                lines.Append("\n");
            }
            return lines.ToString().TrimEnd('\n');
        }
    }
}
