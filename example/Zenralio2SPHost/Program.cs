// Example host: opens AltaRo.Zenralio2SPService in a WCF ServiceHost, as IIS does where it is deployed.
// The endpoint and the service's settings come from App.config; it serves until the process is stopped.
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace AltaRo.Example
{
    public class Program
    {
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(Zenralio2SPService)))
            {
                host.Open();
                foreach (ServiceEndpoint endpoint in host.Description.Endpoints)
                {
                    Console.WriteLine("Zenralio2SPService listening at " + endpoint.Address);
                }
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
