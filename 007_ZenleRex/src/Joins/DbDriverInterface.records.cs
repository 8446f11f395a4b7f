/// <summary>The program's (006) name for opening a return file's connection (DbDriverInterface.D): IX, JcRepository.</summary>
public static class DbDriverInterfaceRecords
{
	public static void UI(this ZenleRex.TaxEngine2019.DbDriverInterface S) => S.D();
}
