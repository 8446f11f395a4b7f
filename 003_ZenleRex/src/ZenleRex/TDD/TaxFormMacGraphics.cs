// Namespace of the Mac form drawing back end, imported by TDDPreview.cs; nothing from it is used there (the back end needs AppKit).
namespace TaxFormMacGraphics
{
}
