/// <summary>A drawing target of the printed pages (GraphicsWrapper): the printer's or screen's Graphics, or a PDF page's XGraphics.</summary>
public interface WR { }
