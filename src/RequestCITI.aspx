<%@ Page Language="C#" AutoEventWireup="true" CodeFile="RequestCITI.aspx.cs" Inherits="PaymentGateway_RequestCITI" Theme="Blue" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Request CITI</title>

    <script type="text/javascript" language="javascript">
        function postCITIRequest() {
            document.getElementById("frmRequestCITI").action = document.getElementById("CitiBankUrl").value;
            if (document.getElementById("CitiBankUrl").value != "")
                document.getElementById("frmRequestCITI").submit();
        }
    </script>

</head>
<body>
    <form id="frmRequestCITI" method="post" action="">
        <input type="hidden" id="MalltoCiti" name="MalltoCiti" runat="server" value="" />
         <input type="hidden" id="CitiBankUrl" name="CitiBankUrl" runat="server" value="" />
    </form>

    <script type="text/javascript" language="javascript">
        postCITIRequest();
    </script>

</body>
</html>
