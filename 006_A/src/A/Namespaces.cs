// Namespaces the first commit's files name in using directives but whose types live elsewhere now (in A, the engine
// or the stubs): declared empty so the directives bind.
namespace TaxEngine { }
namespace AppUICtrl { }
namespace MagicLocalLibrary { }
namespace NativeDatabase { }
namespace Crownwood.Magic.Menus { }
