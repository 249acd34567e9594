/*
 * On the first request, puts one labelled 100x100 node at (200,200) on the DiagramContent diagram
 * and sets up the symbol palette linked to that diagram. It then adds two palettes to the shared
 * symbolpalette control. "Basic Shapes" holds a labelled rectangle and a diamond drawn from path
 * data, and "Connectors" holds a straight and an orthogonal link.
 */
namespace WebApplication2
{
    using System;
    using Syncfusion.JavaScript.DataVisualization.Models.Collections;
    using Syncfusion.JavaScript.DataVisualization.Models.Diagram;
    using Syncfusion.JavaScript;
    using Syncfusion.JavaScript.DataVisualization.DiagramEnums;



    public partial class BPMNShapes : System.Web.UI.Page
    {
        string darkColor = "#C7D4DF";
        string lightColor = "#f5f5f5";

        protected void Page_Load(object sender, EventArgs e)
        {
            // The model and palettes are built once, on the first request, rather than again on
            // every postback.
            if (!IsPostBack)
            {
                BasicShape node = new BasicShape
                {
                    Name = "node",
                    Width = 100,
                    Height = 100,
                    OffsetX = 200,
                    OffsetY = 200,
                };

                // The "\n" splits the text into two lines, and Wrap lets longer lines wrap within
                // the node's 100-pixel width.
                var label1 = new Label { Text = "Test\nCarriage returns", Wrapping = TextWrapping.Wrap };

                node.Labels.Add(label1);
                this.DiagramContent.Model.Nodes.Add(node);

                createSymbolPalette();
                this.GenerateBasicShapes();
                this.GenerateConnectors();

            }
        }

        public void createSymbolPalette()
        {

            this.symbolpalette.Height = "100%";
            this.symbolpalette.Width = "100%";

            this.symbolpalette.PaletteItemHeight = 50;
            this.symbolpalette.PaletteItemWidth = 56;
            // This must match the name given to the Palette in GenerateBasicShapes, so that
            // palette is the one shown selected.
            this.symbolpalette.SelectedPaletteName = "Basic Shapes";
            this.symbolpalette.ShowPaletteItemText = false;
            // The palette is linked to the diagram control with the ID DiagramContent.
            this.symbolpalette.DiagramId = "DiagramContent";
        }


        public void GenerateConnectors()
        {
            Palette flow = new Palette("Connectors");
            flow.Expanded = true;
            var segments = new Collection();
            Segment segment = new Segment(Segments.Straight);
            segments.Add(segment);
            // A line from (0,0) to (40,40) gives a 40x40 preview, close to the 56x50 palette item
            // size.
            flow.Items.Add(new Connector { Name = "link1", Segments = segments, SourcePoint = new DiagramPoint(0, 0), TargetPoint = new DiagramPoint(40, 40), LineWidth = 1, Constraints = ConnectorConstraints.Default });

            // A new Collection is made so the orthogonal link gets its own segment list instead of
            // sharing the straight link's list.
            segments = new Collection();
            segment = new Segment(Segments.Orthogonal);
            segments.Add(segment);

            flow.Items.Add(new Connector { Name = "link2", Segments = segments, SourcePoint = new DiagramPoint(0, 0), TargetPoint = new DiagramPoint(40, 40), LineWidth = 1, Constraints = ConnectorConstraints.Default });

            this.symbolpalette.Palettes.Add(flow);

        }


        public void GenerateBasicShapes()
        {
            Palette flow = new Palette("Basic Shapes");
            flow.Expanded = true;


            BasicShape nodePreDefinedShapeTask = this.CreateNodes("Rectangle", "rectangle", null, null, "Process");
            flow.AppendChild(nodePreDefinedShapeTask);
            // With an offset of 40 / 2 = 20 on each axis, the 40x40 diamond is centred at (20,20).
            var Decision = new BasicShape { Name = "diamond1", Width = 40, Height = 40, OffsetX = 40 / 2, OffsetY = 40 / 2, Shape = BasicShapes.Diamond, PathData = "M 397.784,287.875L 369.5,316.159L 341.216,287.875L 369.5,259.591L 397.784,287.875 Z" };


            flow.AppendChild(Decision);
            this.symbolpalette.Palettes.Add(flow);

        }

        /// <summary>
        /// Builds a 40x30 shape centred at (20,30), with one label holding the given text.
        /// </summary>
        private BasicShape CreateNodes(string name, string type, Collection points, string color, string text)
        {
            var shape = new BasicShape
            {
                Name = name,
                Width = 40,
                Height = 30,
                OffsetX = 40 / 2,
                OffsetY = 30,
                FillColor = color != null ? color : "white",
                BorderWidth = 2,
                Labels =
                {
                    new Label { Text = text }
                }
            };

            return shape;
        }
    }
}
