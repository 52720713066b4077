/*
 * Sends one form-encoded POST to a URL and returns the whole response body as UTF-8 text. The four
 * methods differ only in the form field they send: arg with free data, or key with a string, an
 * integer, or the integer's text followed directly by a string. Each request bypasses any proxy
 * and skips the Expect: 100-continue handshake. Each request allows 5 seconds per stream read or
 * write. Network failures and HTTP error statuses surface to the caller as a WebException from
 * GetResponse.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace SoltaTra.Helpers
{
    internal static class ServerWorker
    {
        internal static string ReqToServer(string url, string Data)
        {
            // The value is URL-encoded so & or = inside Data cannot split the form, e.g. "a b&c"
            // is sent as arg=a+b%26c.
            byte[] bytes = Encoding.UTF8.GetBytes("arg=" + HttpUtility.UrlEncode(Data));
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.ContentType = "application/x-www-form-urlencoded";
            // ContentLength must match the bytes written and be set before the request stream is
            // opened.
            req.ContentLength = bytes.Length;
            req.Method = "POST";
            // ReadWriteTimeout limits only stream reads and writes; connecting and waiting for the
            // response fall under Timeout, left at its 100-second default.
            req.ReadWriteTimeout = 5000;
            req.Proxy = null;
            // Sends the body at once instead of waiting for the server's 100 Continue reply.
            req.ServicePoint.Expect100Continue = false;
            // The stream is closed before GetResponse so the body is complete when the request is
            // sent.
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            string answ;
            using (WebResponse resp = req.GetResponse())
            {
                using (StreamReader rdr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                {
                    answ = rdr.ReadToEnd();
                }
            }
            return answ;
        }
        internal static string RequestToServer(string url, Int32 Key, string ID)
        {
            // Key and ID are joined with no separator: Key 42 with ID "abc" sends key=42abc.
            byte[] bytes = Encoding.UTF8.GetBytes("key=" + HttpUtility.UrlEncode(Key.ToString() + ID));
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = bytes.Length;
            req.Method = "POST";
            req.ReadWriteTimeout = 5000;
            req.Proxy = null;
            req.ServicePoint.Expect100Continue = false;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            string answ;
            using (WebResponse resp = req.GetResponse())
            {
                using (StreamReader rdr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                {
                    answ = rdr.ReadToEnd();
                }
            }
            return answ;
        }
        internal static string RequestToServer(string url, Int32 Key)
        {
            // Only the integer's decimal text is sent, e.g. Key -7 gives key=-7.
            byte[] bytes = Encoding.UTF8.GetBytes("key=" + HttpUtility.UrlEncode(Key.ToString()));
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = bytes.Length;
            req.Method = "POST";
            req.ReadWriteTimeout = 5000;
            req.Proxy = null;
            req.ServicePoint.Expect100Continue = false;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            string answ;
            using (WebResponse resp = req.GetResponse())
            {
                using (StreamReader rdr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                {
                    answ = rdr.ReadToEnd();
                }
            }
            return answ;
        }
        internal static string RequestToServer(string url, string ID)
        {
            // Same request as the overloads above, with the string alone as the key value.
            byte[] bytes = Encoding.UTF8.GetBytes("key=" + HttpUtility.UrlEncode(ID));
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = bytes.Length;
            req.Method = "POST";
            req.ReadWriteTimeout = 5000;
            req.Proxy = null;
            req.ServicePoint.Expect100Continue = false;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            string answ;
            using (WebResponse resp = req.GetResponse())
            {
                using (StreamReader rdr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                {
                    answ = rdr.ReadToEnd();
                }
            }
            return answ;
        }
    }
}
