using A;
using ZenleRex.TaxEngine2019;

namespace ZenleRex
{
	/// <summary>Severity of a message the dialogs log to the return (the engine's KKW).</summary>
	public enum MessageLevel { Error = KKW.V, Warning = KKW.C }

	/// <summary>The dialogs' clear names for writing to the open return and logging to its message list.</summary>
	public static class DataStoreMessages
	{
		public static void SetValue(this VIR taxReturn, string table, string column, object value) => taxReturn.SetData(table, column, value);
		public static void LogMessage(this VIR taxReturn, MessageLevel level, MSGID code, string detail) => YAL.VC(BKW.Q(code, detail), (KKW)level);
	}
}
