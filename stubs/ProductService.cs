using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Alvetro.Upgrade;

namespace Stubs
{
    /// <summary>
    /// Stand-in for the product web service, which these machines lack: a SOAP 1.1 endpoint on
    /// loopback answering GetProductInfo from a data file of lines in ProductInfo.ToString's order
    /// (name|serial name|latest version|description|download address). An unknown product gets a
    /// ProductInfo as it starts, every field empty.
    /// </summary>
    public sealed class ProductService : IDisposable
    {
        private const string Namespace = "http://tempuri.org/";
        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFile;

        public ProductService(int port, string dataFile)
        {
            this.dataFile = dataFile;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    Answer(listener.GetContext());
                }
            }
            catch (HttpListenerException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XDocument request = XDocument.Load(context.Request.InputStream);
            XElement name = request.Descendants().FirstOrDefault(e => e.Name.LocalName == "productName");
            ProductInfo info = Find(name == null ? string.Empty : name.Value);

            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteStartElement("GetProductInfoResponse", Namespace);
                new XmlSerializer(typeof(ProductInfo), new XmlRootAttribute("GetProductInfoResult") { Namespace = Namespace }).Serialize(writer, info);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            context.Response.Close();
        }

        private ProductInfo Find(string productName)
        {
            ProductInfo info = new ProductInfo();
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split('|');
                if (fields.Length == 5 && fields[0] == productName)
                {
                    info.ProductName = fields[0];
                    info.ProductSerialName = fields[1];
                    info.LastestVersion = fields[2];
                    info.Description = fields[3];
                    info.DownloadURL = fields[4];
                }
            }
            return info;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
