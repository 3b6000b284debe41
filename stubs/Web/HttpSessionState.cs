// Stand-in for ASP.NET's System.Web.SessionState.HttpSessionState: one user's session values.
using System.Collections.Generic;

namespace System.Web.SessionState
{
    public sealed class HttpSessionState
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get
            {
                object value;
                return values.TryGetValue(name, out value) ? value : null;
            }
            set { values[name] = value; }
        }

        /// <summary>Ends the session: its values are gone.</summary>
        public void Abandon()
        {
            values.Clear();
        }
    }
}
