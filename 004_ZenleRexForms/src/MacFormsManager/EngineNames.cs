// The Mac program's names for engine classes that it uses under their clear names: the J copy's form calculator YYA
// (TaxFormProcessor, which also handles the filings: NetfileEfileHandlerInterface), federal calculator CYA
// (TaxProcessor) and the return file and data types the engine keeps in ZenleRex.TaxEngine2019.
global using TaxFormProcessor = A.YYA;
global using NetfileEfileHandlerInterface = A.YYA;
global using TaxProcessor = A.CYA;
global using UserId = ZenleRex.TaxEngine2019.UserId;
