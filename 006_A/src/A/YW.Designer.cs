namespace A
{
	// The names YW's other part uses for its document resource, the return's user-data table and the texts of the
	// registry pages. No text of them is at hand, so each holds its own name.
	public partial class YW
	{
		/// <summary>Name of the embedded XML resource (after the assembly name and a dot) holding the "Document" table.</summary>
		internal const string g_cDocuments = nameof(g_cDocuments);

		/// <summary>The user-data table of the return and two of its columns.</summary>
		private static class RH
		{
			internal const string user_data = nameof(user_data), user_data_firstname_string = nameof(user_data_firstname_string),
				user_data_city_string = nameof(user_data_city_string);
		}

		/// <summary>The two page titles that add a paragraph to a registry page.</summary>
		private static class RT
		{
			internal const string OF = nameof(OF), RC = nameof(RC);
		}

		/// <summary>The registry page ids and the texts of those pages.</summary>
		private static class YB
		{
			internal const string tax_report_new_registry = nameof(tax_report_new_registry), tax_report_load_registry = nameof(tax_report_load_registry),
				tax_edit_register_title = nameof(tax_edit_register_title), tax_edit_register_title_en = nameof(tax_edit_register_title_en),
				tax_html_page_break = nameof(tax_html_page_break), tax_online_register_feedback = nameof(tax_online_register_feedback),
				tax_online_register_feedback_en = nameof(tax_online_register_feedback_en), tax_edit_register_db_new = nameof(tax_edit_register_db_new),
				tax_edit_register_db_new_en = nameof(tax_edit_register_db_new_en), tax_edit_register_db_context = nameof(tax_edit_register_db_context),
				tax_edit_register_db_context_en = nameof(tax_edit_register_db_context_en);
		}
	}
}
