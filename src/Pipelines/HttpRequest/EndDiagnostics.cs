/*
 * Wraps the base end-diagnostics step so an ArgumentException from it does not fail the request,
 * logging the end and switching diagnostics off instead.
 */
using Sitecore.Diagnostics;
using Sitecore.Pipelines.HttpRequest;
using System;

namespace Sitecore.Support.Pipelines.HttpRequest
{
    public class EndDiagnostics : Sitecore.Pipelines.HttpRequest.EndDiagnostics
    {
        public override void Process(HttpRequestArgs args)
        {
            try
            {
                base.Process(args);
            }
            catch (ArgumentException)
            {
                Tracer.Info("Ending diagnostics.");
                // Turning off profiling and tracing here mirrors what the base step would have
                // ended.
                DiagnosticContext diagnostics = Context.Diagnostics;
                diagnostics.Profiling = false;
                diagnostics.Tracing = false;
            }
        }
    }
}
