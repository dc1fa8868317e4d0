// Stand-in for the application server: hosts service objects in memory by path.
using System;
using System.Collections.Generic;

namespace StandIn.Server
{
    public class AppServer
    {
        private readonly Dictionary<string, object> services = new Dictionary<string, object>();

        public void Host(string uriPath, object service)
        {
            services[uriPath] = service;
        }

        public object GetService(string uriPath)
        {
            object service;
            if (!services.TryGetValue(uriPath, out service))
            {
                throw new InvalidOperationException("No service is hosted at " + uriPath + ".");
            }
            return service;
        }
    }
}
