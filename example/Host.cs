// Serves the site's pages through ASP.NET's hosting API, in place of a web server.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

public class Host : MarshalByRefObject
{
    public void Process(string page)
    {
        HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", Console.Out));
    }

    public static void Main(string[] pages)
    {
        Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Directory.GetCurrentDirectory());
        foreach (string page in pages)
        {
            host.Process(page);
        }
    }
}
