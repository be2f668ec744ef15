<%@ Page Language="C#" %>
<html>
<body>
<p>Your payment request could not be processed. Please try again later.</p>
</body>
</html>
