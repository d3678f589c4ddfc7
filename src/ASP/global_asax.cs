/*
 * Defines the web application class whose session events seed eight fixed string entries in each
 * user's session state. Session_Start stores an empty string under each key, so pages reading
 * these keys get a string instead of null. Session_End writes the same empty values again. The
 * application-level handlers hold no code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : global::System.Web.HttpApplication
    {
        static private bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global_asax()
        {
            // The flag is static, so the first instance built sets it to true, and it stays set
            // for every later instance in the process.
            if ((global_asax.__initialized == false))
            {
                global_asax.__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast requires the current context's profile to be a DefaultProfile; any
                // other profile type throws InvalidCastException.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        private void Application_Start(Object sender, EventArgs e)
        {
            // Code that runs on application startup
        }

        private void Application_End(Object sender, EventArgs e)
        {
            //  Code that runs on application shutdown
        }

        private void Application_Error(Object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs
        }

        private void Session_Start(Object sender, EventArgs e)
        {
            // Code that runs when a new session is started
            Session["acode"] = "";
            Session["name"] = "";
            Session["boid"] = "";
            Session["add1"] = "";
            Session["dp"] = "";
            Session["cmp"] = "";
            Session["cmpadd1"] = "";
            Session["cmpadd2"] = "";
        }

        private void Session_End(Object sender, EventArgs e)
        {
            Session["acode"] = "";
            Session["name"] = "";
            Session["boid"] = "";
            Session["add1"] = "";
            Session["dp"] = "";
            Session["cmp"] = "";
            Session["cmpadd1"] = "";
            Session["cmpadd2"] = "";
        }
    }
}
