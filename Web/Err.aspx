<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Error</title>
</head>
<body>
    <p class="error"><%: Request.QueryString["Word"] %></p>
</body>
</html>
