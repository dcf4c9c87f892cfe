<%@ Application Language="C#" %>
<script runat="server">
    // Runs the patched end-of-request step, as the CMS runs its own.
    void Application_EndRequest(object sender, EventArgs e)
    {
        new Sitecore.Support.Pipelines.HttpRequest.EndDiagnostics().Process(new Sitecore.Pipelines.HttpRequest.HttpRequestArgs());
    }
</script>
