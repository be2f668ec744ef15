<%@ Page Language="C#" Src="RequestAtomPG.aspx.cs" Inherits="PaymentGateway_RequestAtomPG" %>
<html>
<body onload="document.forms[0].submit()">
<form method="post" action="<%= strATOMURL %>">
<input type="hidden" id="login" runat="server" />
<input type="hidden" id="pass" runat="server" />
<input type="hidden" id="ttype" runat="server" />
<input type="hidden" id="prodid" runat="server" />
<input type="hidden" id="amt" runat="server" />
<input type="hidden" id="txncurr" runat="server" />
<input type="hidden" id="txnscamt" runat="server" />
<input type="hidden" id="clientcode" runat="server" />
<input type="hidden" id="txnid" runat="server" />
<input type="hidden" id="date" runat="server" />
<input type="hidden" id="custacc" runat="server" />
<input type="hidden" id="bankid" runat="server" />
<input type="hidden" id="mdd" runat="server" />
<input type="hidden" id="signature" runat="server" />
<input type="hidden" id="ru" runat="server" />
</form>
</body>
</html>
