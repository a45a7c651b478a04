<%@ Page Inherits="System.Web.Mvc.ViewPage<MvcExample.Controllers.IndexViewData>" %>
<p>id: <%: Model.id %></p>
<% if (Model.entries != null) { %><ul><% foreach (var e in Model.entries) { %><li><%: e %></li><% } %></ul><% } %>
<form method="post"><input name="text"><input type="submit"></form>
