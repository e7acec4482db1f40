<%@ Page Language="C#" %>
<script runat="server">
    void SignIn(object sender, EventArgs e)
    {
        if (FormsAuthentication.Authenticate(UserName.Text, Password.Text))
        {
            FormsAuthentication.RedirectFromLoginPage(UserName.Text, false);
        }
        else
        {
            Message.Text = "Unknown user name or password.";
        }
    }
</script>
<html>
<head runat="server"><title>Sign in</title></head>
<body>
    <form runat="server">
        <h2>Sign in</h2>
        <p>User name: <asp:TextBox ID="UserName" runat="server" /></p>
        <p>Password: <asp:TextBox ID="Password" runat="server" TextMode="Password" /></p>
        <asp:Button ID="SignInButton" runat="server" Text="Sign in" OnClick="SignIn" />
        <asp:Label ID="Message" runat="server" />
    </form>
</body>
</html>
