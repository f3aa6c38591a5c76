namespace Zalvalin.Basics
{
    /// <summary>The program's web service settings: the services set IsWebServiceActive when they run an operation.</summary>
    public static class WebServiceConfig
    {
        public static bool IsWebServiceActive { get; set; }
    }
}
