<%@ Control Language="C#" Inherits="Peltatia.UserControlBasePage" %>
<p class="copyright"><%: ___WebConfig.Copyright %></p>
