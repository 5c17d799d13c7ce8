// Starts the DailyWorkEntryService stand-in: mono bin/DailyWorkEntryService.exe [port]
// (default 8733), listening at http://127.0.0.1:<port>/DailyWorkEntryService.svc until killed.
using System;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace DailyWorkEntryService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int intPort = 8733;
            if (args.Length > 0 && (!int.TryParse(args[0], out intPort) || intPort < 1 || intPort > 65535))
            {
                Console.Error.WriteLine("usage: mono DailyWorkEntryService.exe [port]");
                return 2;
            }
            DataStore objStore = DataStore.Load(AppDomain.CurrentDomain.BaseDirectory);
            Uri objUri = new Uri("http://127.0.0.1:" + intPort + "/DailyWorkEntryService.svc");
            BasicHttpBinding objBinding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max, HostNameComparisonMode = HostNameComparisonMode.Exact
            };
            ServiceHost objHost = new ServiceHost(new DailyWorkEntryService(objStore), objUri);
            objHost.AddServiceEndpoint(typeof(IDailyWorkEntryServiceHost), objBinding, "");
            objHost.Open();
            Console.WriteLine("DailyWorkEntryService listening on " + objUri);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
