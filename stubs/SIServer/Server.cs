// Stand-in of the insurer's SOAP server for the Ralremex endpoints (ldk, lkstr, sfr, sfrtr, hjh, sju, tlk): a small working
// replacement that answers the SOAP 1.1 operations WelsaVan's clients call, over HTTPS on localhost.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace SIServer
{
    public class Server
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Secext = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        static readonly string[] Endpoints = { "ldk", "lkstr", "sfr", "sfrtr", "hjh", "sju", "tlk" };

        readonly string _username, _password;
        readonly X509Certificate2 _certificate;
        readonly TcpListener _listener;
        int _serial, _documentNumber;
        readonly Dictionary<int, string> _documents = new Dictionary<int, string>();
        readonly Dictionary<string, int> _consents = new Dictionary<string, int>();

        public int Port { get; private set; }

        /// <summary>Listens on localhost at port (0 takes a free one), with the certificate in the .pfx file.</summary>
        public Server(int port, string username, string password, string pfxPath)
        {
            _username = username;
            _password = password;
            _certificate = new X509Certificate2(pfxPath, "");
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (SslStream ssl = new SslStream(client.GetStream()))
            {
                try
                {
                    ssl.AuthenticateAsServer(_certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                    while (ServeOne(ssl)) { }
                }
                catch (Exception) { }
            }
        }

        /// <summary>Reads one HTTP request and answers it; false when the connection is done.</summary>
        bool ServeOne(Stream stream)
        {
            string requestLine = ReadLine(stream);
            if (string.IsNullOrEmpty(requestLine))
                return false;
            Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (string line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
            {
                int colon = line.IndexOf(':');
                headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            string value;
            if (headers.TryGetValue("Expect", out value) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
            byte[] body = headers.TryGetValue("Transfer-Encoding", out value) && value.Contains("chunked")
                ? ReadChunked(stream)
                : ReadExactly(stream, headers.TryGetValue("Content-Length", out value) ? int.Parse(value) : 0);

            string endpoint = requestLine.Split(' ')[1].Trim('/');
            int status = 200;
            string answer;
            try
            {
                answer = Answer(endpoint, body);
            }
            catch (Exception e)
            {
                status = 500;
                answer = "<s:Fault><faultcode>s:" + (e is SoapFault ? ((SoapFault)e).Code : "Server") + "</faultcode><faultstring>"
                    + Escape(e.Message) + "</faultstring></s:Fault>";
            }
            byte[] envelope = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"" + Soap + "\"><s:Body>" + answer + "</s:Body></s:Envelope>");
            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Internal Server Error")
                + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + envelope.Length + "\r\n\r\n"));
            Write(stream, envelope);
            return !(headers.TryGetValue("Connection", out value) && value.Equals("close", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Checks the Security header, runs the operation named in the body and returns the response element.</summary>
        string Answer(string endpoint, byte[] body)
        {
            if (Array.IndexOf(Endpoints, endpoint) < 0)
                throw new SoapFault("Client", "No endpoint " + endpoint);
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(body));
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", Soap);
            ns.AddNamespace("o", Secext);
            XmlNode token = doc.SelectSingleNode("/s:Envelope/s:Header/o:Security/o:UsernameToken", ns);
            if (token == null || Text(token, "o:Username", ns) != _username || Text(token, "o:Password", ns) != _password)
                throw new SoapFault("Client", "Authentication failed: wrong username or password");
            XmlElement operation = doc.SelectSingleNode("/s:Envelope/s:Body/*", ns) as XmlElement;
            if (operation == null)
                throw new SoapFault("Client", "No operation in the body");
            Dictionary<string, string> input = new Dictionary<string, string>();
            foreach (XmlNode child in operation.ChildNodes)
                if (child is XmlElement)
                    input[child.LocalName] = child.InnerText;

            string result = Execute(endpoint, operation.LocalName, input);
            return "<ns2:" + operation.LocalName + "Response xmlns:ns2=\"" + operation.NamespaceURI + "\">" + result
                + "</ns2:" + operation.LocalName + "Response>";
        }

        string Execute(string endpoint, string operation, Dictionary<string, string> input)
        {
            int serial = Interlocked.Increment(ref _serial);
            switch (endpoint + "." + operation)
            {
                case "ldk.profun": case "lkstr.profun": case "sfr.profun": case "sfrtr.profun": case "hjh.profun": case "sju.profun":
                    return Element("ProfunType", "radnumer_si", serial);
                case "tlk.profun":
                    return Element("SvarType", "radnumer_si", serial);
                case "ldk.vistaskjal": case "sfr.vistaskjal":
                    lock (_documents)
                    {
                        _documents[++_documentNumber] = Get(input, "skjal");
                        return Element("VistaSkjalType", "radnumer_si", serial, "skjalanumer_si", _documentNumber, "tokst", 1);
                    }
                case "ldk.saekjaskjal":
                    string document;
                    int number;
                    lock (_documents)
                        if (int.TryParse(Get(input, "brefanumer"), out number) && _documents.TryGetValue(number, out document))
                            return Element("SaekjaSkjalType", "radnumer_si", serial, "skjal", document);
                    return Element("SaekjaSkjalType", "radnumer_si", serial, "villulysing", "Skjal " + Get(input, "brefanumer") + " fannst ekki");
                case "ldk.upplystsamthykki":
                    lock (_consents)
                        _consents[Get(input, "kennitala")] = int.Parse(Get(input, "igildi"));
                    return Element("UpplystSamthykkiType", "radnumer_si", serial, "tokst", 1);
                case "sfr.stadasjuklings":
                    return PatientStatus(serial, Get(input, "kennitala"), Get(input, "dagsetning"));
                default:
                    throw new SoapFault("Client", "No operation " + operation + " on " + endpoint);
            }
        }

        /// <summary>
        /// Insured from the birth date the kennitala holds (ddmmyy, the last digit the century: 9 for 1900, 0 for 2000)
        /// when that is on or before the date asked about.
        /// </summary>
        static string PatientStatus(int serial, string kennitala, string date)
        {
            DateTime asked = DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime born;
            if (kennitala == null || kennitala.Length != 10 || (kennitala[9] != '9' && kennitala[9] != '0')
                || !DateTime.TryParseExact(kennitala.Substring(0, 4) + (kennitala[9] == '9' ? "19" : "20") + kennitala.Substring(4, 2),
                    "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out born))
                return Element("StadaSjuklingsType", "kennitala", kennitala, "radnumer_si", serial, "sjukratryggdur", 0,
                    "skyringsjukratryggdur", "Ogild kennitala");
            bool insured = born <= asked;
            return Element("StadaSjuklingsType", "kennitala", kennitala, "radnumer_si", serial, "sjukratryggdur", insured ? 1 : 0,
                "skyringsjukratryggdur", insured ? null : "Ekki faeddur " + date, "stada", (insured ? "Sjukratryggdur " : "Ekki sjukratryggdur ") + date);
        }

        /// <summary>An element whose children are the name and value pairs given, in that order; null values are left out.</summary>
        static string Element(string name, params object[] children)
        {
            StringBuilder sb = new StringBuilder("<" + name + ">");
            for (int i = 0; i < children.Length; i += 2)
                if (children[i + 1] != null)
                    sb.Append("<" + children[i] + ">" + Escape(Convert.ToString(children[i + 1], CultureInfo.InvariantCulture)) + "</" + children[i] + ">");
            return sb.Append("</" + name + ">").ToString();
        }

        static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }

        static string Get(Dictionary<string, string> input, string name)
        {
            string value;
            return input.TryGetValue(name, out value) ? value : null;
        }

        static string Text(XmlNode node, string path, XmlNamespaceManager ns)
        {
            XmlNode child = node.SelectSingleNode(path, ns);
            return child == null ? null : child.InnerText;
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r')
                    sb.Append((char)b);
            return b < 0 && sb.Length == 0 ? null : sb.ToString();
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) <= 0)
                    throw new IOException("Connection closed");
            return buffer;
        }

        static byte[] ReadChunked(Stream stream)
        {
            MemoryStream body = new MemoryStream();
            for (int size; (size = int.Parse(ReadLine(stream).Split(';')[0], NumberStyles.HexNumber)) > 0; ReadLine(stream))
                body.Write(ReadExactly(stream, size), 0, size);
            ReadLine(stream);
            return body.ToArray();
        }

        static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        class SoapFault : Exception
        {
            public string Code { get; private set; }

            public SoapFault(string code, string message) : base(message)
            {
                Code = code;
            }
        }
    }
}
