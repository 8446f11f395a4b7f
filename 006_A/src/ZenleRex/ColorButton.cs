using System.Drawing;

/// <summary>The gradient button AHJ under its clear name, with the colour names its callers use.</summary>
public class ColorButton : AHJ
{
	public Color ButtonColor { get { return RS; } set { RS = value; } }
	public Color BorderColor { get { return AS; } set { AS = value; } }
	public Color HoverColor { get { return ZS; } set { ZS = value; } }
	public Color TextColor { get { return KS; } set { KS = value; } }
	public Color fillColor { get { return RS; } set { RS = value; } }
	public Color drawboundary { get { return AS; } set { AS = value; } }
	public Color mouseClick { get { return ZS; } set { ZS = value; } }
	public Color mouseOver { get { return KS; } set { KS = value; } }
}
