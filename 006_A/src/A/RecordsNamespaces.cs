// Namespaces IX.cs names in using directives (print engine; fonts and canvas of the form graphics, 008's TaxFormGraphics)
// though it uses no type of them: declared empty so the directives bind (as in Namespaces.cs).
namespace PrintEngine { }
namespace TaxFormGraphics.Fonts { }
namespace TaxFormGraphics.Canvas { }
