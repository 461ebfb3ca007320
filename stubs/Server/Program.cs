// Stand-in for the company's web servers: answers on 127.0.0.1 the SOAP 1.1 calls (document/literal,
// namespace http://tempuri.org/) that the program's proxies in src/ws*/Reference.cs make, and the image
// downloads of frmMapa and frmClimaHistorico with a blank placeholder image.
// Usage: mono Server.exe [port]   (port 8731 by default, as the Estacao_ws* settings).
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Server
{
    /// <summary>
    /// Main hands each request to a thread-pool thread running Atender. A GET under /mapas/ or
    /// /clima/ returns a file read from the dados folder beside the executable, and any other GET
    /// gets 404. Any other method is read as SOAP: the first element in Body names the operation
    /// and the path's file name names the service, and the result of Servicos.Chamar is wrapped by
    /// Escrever and EscreverValor as the operation's Response holding its Result, which is left out
    /// for null. Any exception yields a 500 soap:Fault carrying its message, and the finally block
    /// closes the response. Escrever buffers the envelope so ContentLength64 is set before the body
    /// is sent.
    /// </summary>
    static class Program
    {
        const string soapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string tempuri = "http://tempuri.org/";

        static string pastaDados;
        static Servicos servicos;

        static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8731;
            pastaDados = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados");
            servicos = new Servicos(pastaDados);

            HttpListener ouvinte = new HttpListener();
            // The settings name the host as localhost; both names reach the same socket on 127.0.0.1.
            ouvinte.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            ouvinte.Prefixes.Add("http://localhost:" + porta + "/");
            ouvinte.Start();
            Console.WriteLine("Servidor em http://127.0.0.1:" + porta + "/");
            while (true)
            {
                HttpListenerContext contexto = ouvinte.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Atender(contexto); });
            }
        }

        static void Atender(HttpListenerContext contexto)
        {
            HttpListenerResponse resposta = contexto.Response;
            string caminho = contexto.Request.Url.AbsolutePath;
            try
            {
                if (contexto.Request.HttpMethod == "GET")
                {
                    // /mapas/<UF>.jpg (road maps) and /clima/<chart>.php?cidade=... (weather charts)
                    string arquivo = caminho.StartsWith("/mapas/") ? "branco.jpg" : caminho.StartsWith("/clima/") ? "branco.png" : null;
                    Console.WriteLine("GET " + contexto.Request.Url.PathAndQuery);
                    if (arquivo == null)
                    {
                        resposta.StatusCode = 404;
                    }
                    else
                    {
                        byte[] imagem = File.ReadAllBytes(Path.Combine(pastaDados, arquivo));
                        resposta.ContentType = arquivo.EndsWith(".jpg") ? "image/jpeg" : "image/png";
                        resposta.OutputStream.Write(imagem, 0, imagem.Length);
                    }
                    return;
                }

                XmlDocument pedido = new XmlDocument();
                pedido.Load(contexto.Request.InputStream);
                XmlElement corpo = (XmlElement)pedido.GetElementsByTagName("Body", soapNs)[0];
                XmlElement chamada = null;
                foreach (XmlNode n in corpo.ChildNodes)
                {
                    if (n is XmlElement) { chamada = (XmlElement)n; break; }
                }
                // The service is the .asmx name of the address: /wsNoticia/Noticia.asmx -> Noticia.
                string servico = Path.GetFileNameWithoutExtension(caminho);
                Console.WriteLine(servico + "." + chamada.LocalName);
                object resultado = servicos.Chamar(servico, chamada.LocalName, chamada);
                Escrever(resposta, 200, delegate (XmlWriter w)
                {
                    w.WriteStartElement(chamada.LocalName + "Response", tempuri);
                    if (resultado != null)
                    {
                        w.WriteStartElement(chamada.LocalName + "Result", tempuri);
                        EscreverValor(w, resultado);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                });
            }
            catch (Exception e)
            {
                Console.WriteLine("Erro em " + caminho + ": " + e.Message);
                try
                {
                    Escrever(resposta, 500, delegate (XmlWriter w)
                    {
                        w.WriteStartElement("soap", "Fault", soapNs);
                        w.WriteElementString("faultcode", "soap:Server");
                        w.WriteElementString("faultstring", e.Message);
                        w.WriteEndElement();
                    });
                }
                catch (Exception) { }
            }
            finally
            {
                resposta.Close();
            }
        }

        static void Escrever(HttpListenerResponse resposta, int estado, Action<XmlWriter> conteudo)
        {
            MemoryStream m = new MemoryStream();
            XmlWriter w = XmlWriter.Create(m, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            w.WriteStartDocument();
            w.WriteStartElement("soap", "Envelope", soapNs);
            w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            w.WriteStartElement("soap", "Body", soapNs);
            conteudo(w);
            w.WriteEndElement();
            w.WriteEndElement();
            w.Close();
            resposta.StatusCode = estado;
            resposta.ContentType = "text/xml; charset=utf-8";
            byte[] bytes = m.ToArray();
            resposta.ContentLength64 = bytes.Length;
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static void EscreverValor(XmlWriter w, object valor)
        {
            if (valor is DataSet)
            {
                // As a .NET service writes a DataSet: its schema, then the diffgram.
                ((IXmlSerializable)valor).WriteXml(w);
            }
            else if (valor is Estatistica)
            {
                Estatistica e = (Estatistica)valor;
                w.WriteElementString("fMinima", tempuri, XmlConvert.ToString(e.fMinima));
                w.WriteElementString("fMaxima", tempuri, XmlConvert.ToString(e.fMaxima));
                w.WriteElementString("fMedia", tempuri, XmlConvert.ToString(e.fMedia));
                w.WriteElementString("fVIni", tempuri, XmlConvert.ToString(e.fVIni));
                w.WriteElementString("fVFin", tempuri, XmlConvert.ToString(e.fVFin));
                w.WriteElementString("fVariacao", tempuri, XmlConvert.ToString(e.fVariacao));
            }
            else if (valor is decimal) w.WriteString(XmlConvert.ToString((decimal)valor));
            else if (valor is int) w.WriteString(XmlConvert.ToString((int)valor));
            else if (valor is bool) w.WriteString(XmlConvert.ToString((bool)valor));
            else w.WriteString(valor.ToString());
        }
    }
}
