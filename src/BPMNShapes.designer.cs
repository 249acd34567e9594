namespace WebApplication2
{
    public partial class BPMNShapes
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::Syncfusion.JavaScript.Web.SymbolPalette symbolpalette;

        protected global::Syncfusion.JavaScript.Web.Diagram DiagramContent;
    }
}
