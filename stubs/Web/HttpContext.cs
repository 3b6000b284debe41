// Stand-in for ASP.NET's System.Web.HttpContext: the current request's context with its session; the web host
// (or a test) sets HttpContext.Current.
namespace System.Web
{
    public class HttpContext
    {
        public HttpContext(SessionState.HttpSessionState session)
        {
            Session = session;
        }

        public static HttpContext Current { get; set; }

        public SessionState.HttpSessionState Session { get; private set; }
    }
}
