// Starts the photo service replacement on this machine, at the address that the client's
// settings (src/ServiceReferences.ClientConfig, this program's .config) name.
using System;
using System.Threading;

namespace PicturePortfolio.Web
{
    public static class Program
    {
        public static void Main()
        {
            var host = PhotoService.Open();
            Console.WriteLine("Photo service listening at " + host.Description.Endpoints[0].Address + "; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
