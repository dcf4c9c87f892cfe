/*
 * Runs at the start of every request and redirects any request whose extension lookup throws
 * ArgumentException to the item-not-found URL, first marking Sitecore as off for that request.
 */
using Sitecore.Configuration;
using System;
using System.Web;
using Sitecore.Web;

namespace Sitecore.Support
{
    public class IllegalCharactersChecker : IHttpModule
    {
        private void BeginRequestHandler(object sender, EventArgs e)
        {
            try
            {
                WebUtil.GetRequestExtension();
            }
            catch (ArgumentException)
            {
                Context.Items["SitecoreOn"] = false;
                // Passing true ends the response at once, so nothing later in the pipeline runs
                // for this request.
                HttpContext.Current.Response.Redirect(Settings.ItemNotFoundUrl, true);
            }
        }

        public void Dispose()
        {
        }

        public void Init(HttpApplication context)
        {
            context.BeginRequest += this.BeginRequestHandler;
        }
    }
}
