/*
 * Extends the framework WebClient so that one Timeout field, in milliseconds, limits both the wait
 * for a response and each stream read or write.
 */
using System;
using System.Net;

namespace SoltaTra.Helpers
{
    class WebClient : System.Net.WebClient
    {
        internal int Timeout;

        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest w = base.GetWebRequest(uri);
            // The cast works only for HTTP or HTTPS addresses.
            w.Timeout = Timeout;
            ((HttpWebRequest)w).ReadWriteTimeout = Timeout;
            return w;
        }
    }
}
