// Stands in for the kernel of the CMS that this code plugs into.
using System;
using System.Collections;
using System.IO;
using System.Web;

namespace Sitecore
{
    public static class Context
    {
        public static readonly Diagnostics.DiagnosticContext Diagnostics = new Diagnostics.DiagnosticContext();

        public static IDictionary Items { get { return HttpContext.Current.Items; } }
    }
}

namespace Sitecore.Configuration
{
    public static class Settings
    {
        /// <summary>
        /// Fixed here, whereas the library reads this setting from configuration.
        /// </summary>
        public const string ItemNotFoundUrl = "/notfound.aspx";
    }
}

namespace Sitecore.Web
{
    public static class WebUtil
    {
        public static string GetRequestExtension()
        {
            string path = HttpContext.Current.Request.Path;
            // Mono takes these in a path; .NET on Windows refuses them.
            if (path.IndexOfAny("\"<>|".ToCharArray()) >= 0)
            {
                throw new ArgumentException("Illegal characters in path.");
            }
            return Path.GetExtension(path);
        }
    }
}

namespace Sitecore.Diagnostics
{
    public class DiagnosticContext
    {
        public bool Profiling;
        public bool Tracing;
    }

    public static class Tracer
    {
        /// <summary>
        /// Writes every message straight to the console, whether or not Tracing is set, unlike the
        /// library's tracer, which records into the request trace.
        /// </summary>
        public static void Info(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace Sitecore.Pipelines.HttpRequest
{
    public class HttpRequestArgs
    {
    }

    public class EndDiagnostics
    {
        public virtual void Process(HttpRequestArgs args)
        {
            Diagnostics.Tracer.Info("Ending diagnostics for " + Web.WebUtil.GetRequestExtension());
            Context.Diagnostics.Profiling = false;
            Context.Diagnostics.Tracing = false;
        }
    }
}
