<%@ Page Language="C#" Inherits="WebApplication2.BPMNShapes" %>
<%@ Register TagPrefix="ej" Namespace="Syncfusion.JavaScript.Web" Assembly="Syncfusion.EJ.Web" %>
<!DOCTYPE html>
<html>
<head>
    <link href="node_modules/syncfusion-javascript/Content/ej/web/default-theme/ej.web.all.min.css" rel="stylesheet" />
    <script src="node_modules/jquery/dist/jquery.min.js"></script>
    <script src="node_modules/jsrender/jsrender.min.js"></script>
    <script src="node_modules/syncfusion-javascript/Scripts/ej/web/ej.web.all.min.js"></script>
    <script src="node_modules/syncfusion-javascript/Scripts/ej/datavisualization/ej.diagram.min.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div style="display: flex">
            <div style="width: 250px">
                <ej:SymbolPalette ID="symbolpalette" runat="server" />
            </div>
            <ej:Diagram ID="DiagramContent" runat="server" Height="600px" Width="100%" />
        </div>
    </form>
</body>
</html>
