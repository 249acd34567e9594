// Stand-in for Syncfusion.EJ.Web: controls that start the syncfusion-javascript client widgets.
namespace Syncfusion.JavaScript.DataVisualization.Models.Collections
{
    public class Collection : System.Collections.Generic.List<object>
    {
    }
}

namespace Syncfusion.JavaScript.DataVisualization.DiagramEnums
{
    public enum TextWrapping
    {
        Wrap
    }

    public enum Segments
    {
        Straight,
        Orthogonal
    }

    public enum BasicShapes
    {
        Diamond
    }

    public static class ConnectorConstraints
    {
        /// <summary>
        /// This stub declares ConnectorConstraints as a static class holding an int constant, so
        /// Connector.Constraints is an int here, whereas in the library ConnectorConstraints is a
        /// flags enum.
        /// </summary>
        public const int Default = 350846;
    }
}

namespace Syncfusion.JavaScript.DataVisualization.Models.Diagram
{
    using Syncfusion.JavaScript.DataVisualization.DiagramEnums;
    using Syncfusion.JavaScript.DataVisualization.Models.Collections;

    public class BasicShape
    {
        public string Name;
        public double? Width;
        public double? Height;
        public double? OffsetX;
        public double? OffsetY;
        public string FillColor;
        public double? BorderWidth;
        public BasicShapes? Shape;
        public string PathData;
        public readonly Collection Labels = new Collection();
    }

    public class Label
    {
        public string Text;
        public TextWrapping? Wrapping;
    }

    public class Connector
    {
        public string Name;
        public Collection Segments;
        public DiagramPoint SourcePoint;
        public DiagramPoint TargetPoint;
        public double? LineWidth;
        public int? Constraints;
    }

    public class Segment
    {
        public Segments Type;

        public Segment(Segments type)
        {
            Type = type;
        }
    }

    public class DiagramPoint
    {
        public double X;
        public double Y;

        public DiagramPoint(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public class Palette
    {
        public string Name;
        public bool? Expanded;
        public readonly Collection Items = new Collection();

        public Palette(string name)
        {
            Name = name;
        }

        public void AppendChild(object item)
        {
            Items.Add(item);
        }
    }

    public class DiagramModel
    {
        public readonly Collection Nodes = new Collection();
    }
}

namespace Syncfusion.JavaScript.Web
{
    using System.Web.UI;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Serialization;
    using Syncfusion.JavaScript.DataVisualization.Models.Collections;
    using Syncfusion.JavaScript.DataVisualization.Models.Diagram;

    public abstract class WidgetControl : Control
    {
        static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Converters = { new StringEnumConverter(new CamelCaseNamingStrategy()) },
            NullValueHandling = NullValueHandling.Ignore
        };

        public string Height { get; set; }
        public string Width { get; set; }

        // The element, and the script that starts its client widget on it.
        protected void Render(HtmlTextWriter writer, string widget, object settings)
        {
            writer.Write("<div id=\"{0}\"></div><script>$(function () {{ $(\"#{0}\").{1}({2}); }});</script>", ClientID, widget, JsonConvert.SerializeObject(settings, Json));
        }
    }

    public class Diagram : WidgetControl
    {
        public readonly DiagramModel Model = new DiagramModel();

        protected override void Render(HtmlTextWriter writer)
        {
            Render(writer, "ejDiagram", new { Height, Width, Model.Nodes });
        }
    }

    public class SymbolPalette : WidgetControl
    {
        public double? PaletteItemHeight;
        public double? PaletteItemWidth;
        public string SelectedPaletteName;
        public bool? ShowPaletteItemText;
        public string DiagramId;
        public readonly Collection Palettes = new Collection();

        protected override void Render(HtmlTextWriter writer)
        {
            Render(writer, "ejSymbolPalette", new { Height, Width, PaletteItemHeight, PaletteItemWidth, SelectedPaletteName, ShowPaletteItemText, DiagramId, Palettes });
        }
    }
}
