<%@ Page Language="C#" %>
<%
var s = (HttpSessionState)Application["ended"];
if (s != null) { Response.Write("ended acode=" + s["acode"]); return; }
Response.Write(Context.ApplicationInstance.GetType().FullName);
foreach (var k in "acode name boid add1 dp cmp cmpadd1 cmpadd2".Split(' '))
  Response.Write(" " + k + "=" + (Session[k] == null ? "null" : "'" + Session[k] + "'"));
if (Request["end"] != null) { Application["ended"] = Session; Session["acode"] = "x"; Session.Abandon(); }
%>
