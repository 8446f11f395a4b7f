/*
 * Supplies the bilingual HTML messages for CRA online services. Six get-only static properties
 * each choose an English or French fragment by reading TaxApplication.taxFormLanguage at the
 * moment of the call. Each passes that fragment as the single argument to string.Format over the
 * shared page template in format. The properties come in NETFILE and EFILE variants of three
 * messages: ReFILE exclusions, auto-fill (the AFR fragments) and Notice of Assessment. All state
 * is static strings set by the type's static initializer, which runs before any property can read
 * them, so no setup call is needed. Nothing is cached; each read builds a new, complete XHTML page
 * string.
 */
using System;
using System.Linq;
using MacFormsManager;
using ZenleRex.TaxEngine;


namespace ZenleRex.TDD
{
	/// <summary>
	/// Has no instance state; every member is static, so the properties are read through the type
	/// name and an instance would carry nothing.
	/// </summary>
	public class TDD_NOA_MSGS
	{
		/// <summary>
		/// Wraps the NETFILE ReFILE exclusion list in the page template. The result follows the
		/// language at the time of each read, so a language switch during a session shows on the
		/// next read.
		/// </summary>
		public static string Netfile_REEFILE_MSG
		{
			get
			{
				// The test compares against French only; every other enum value takes the English
				// branch below.
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					// The fragment is a Format argument, not the format string, so any braces
					// inside it are copied verbatim and need no doubling; only the template's own
					// braces are parsed.
					return string.Format(format, NETFILE_ReFile_EX_FR);
				}
				// Reached for English and for any other language value, so a language without its
				// own fragment gets English text rather than an empty body.
				return string.Format(format, NETFILE_ReFile_EX_EN);
			}
		}

		/// <summary>
		/// Same selection as the NETFILE property, but over the EFILE ReFILE fragments. Those are
		/// public writable fields, so an assignment to them elsewhere changes what this getter
		/// returns from then on.
		/// </summary>
		public static string Efile_REEFILE_MSG
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(format, EFILE_ReFile_EX_FR);
				}
				return string.Format(format, EFILE_ReFile_EX_EN);
			}
		}

		/// <summary>
		/// Despite TDD in its name, this property serves the NETFILE_AFR fragments, the auto-fill
		/// text; wording changes for this message belong in those two fields.
		/// </summary>
		public static string Netfile_TDD_MSG
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(format, NETFILE_AFR_FR);
				}
				return string.Format(format, NETFILE_AFR_EN);
			}
		}

		/// <summary>
		/// EFILE counterpart of the auto-fill message, drawing on EFILE_AFR_EN or EFILE_AFR_FR with
		/// the same French-or-else-English rule.
		/// </summary>
		public static string Efile_TDD_MSG
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(format, EFILE_AFR_FR);
				}
				return string.Format(format, EFILE_AFR_EN);
			}
		}

		/// <summary>
		/// Builds the NETFILE Notice of Assessment page. The English fragment's list has no style2
		/// class while the French one's does, so the template's font rule reaches the French list
		/// only.
		/// </summary>
		public static string Netfile_NOA_MSG
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(format, NETFILE_NOA_FR);
				}
				return string.Format(format, NETFILE_NOA_EN);
			}
		}

		/// <summary>
		/// Builds the EFILE Notice of Assessment page. Here only the English fragment has a list,
		/// and it carries class style2; the French fragment states the same requirements as plain
		/// paragraph text.
		/// </summary>
		public static string Efile_NOA_MSG
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(format, EFILE_NOA_FR);
				}
				return string.Format(format, EFILE_NOA_EN);
			}
		}

		/// <summary>
		/// Page template with one placeholder, {0}, inside body, where the chosen fragment is
		/// inserted. Each getter passes exactly one argument, so only index 0 may appear; a {1}
		/// would make string.Format throw FormatException. The CSS braces are doubled because
		/// Format treats single braces as placeholder markers, and a lone brace would also throw.
		/// After formatting, .style2 {{font-family: ...}} comes out as .style2 {font-family: ...},
		/// defining the class that some fragments put on their lists.
		/// </summary>
		private static string format = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">"
			+ "<html xmlns=\"http://www.w3.org/1999/xhtml\">"
			+ "<head>"
			+ "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />"
			+ "<title>Untitled Document</title>"
			+ "<style type=\"text/css\">"
			+ "<!--"
			+ ".style2 {{font-family: Geneva, Arial, Helvetica, sans-serif}}"
			+ "-->"
			+ "</style>"
			+ "</head>"
			+ "<body>{0}</body></html>";

		/// <summary>
		/// English EFILE auto-fill text in three p elements: the redirect notice, the credential
		/// and authorization prerequisite, and the terms-of-use duty. Being private, it is read
		/// only by Efile_TDD_MSG.
		/// </summary>
		private static string EFILE_AFR_EN = "<p>You are about to be redirected to a secure Canada Revenue Agency (CRA) service that allows authorized representatives to request the electronic delivery of available tax information to the software to complete portions of an individual’s current and prior year tax return. </p>"
		+ "<p>To use this service you must have a CRA or Sign-In partner credential. To obtain online access for your client, complete an E-authorization web submission for Authorization or Cancelling a Representative via the <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/represent-a-client.html\" target=\"_blank\">Represent a Client</a> portal or through the EFILE software.</p>"
		+ "<p>As per the CRA Terms and Conditions of Use, you are required to ensure that all applicable fields contained on the tax return that you will file with the CRA are completed, and that the information provided is true and accurate.</p>"
		;

		/// <summary>
		/// French EFILE auto-fill text, laid out in the same three p elements as the English one,
		/// so both render with the same paragraph spacing.
		/// </summary>
		private static string EFILE_AFR_FR = "<p>Vous êtes sur le point d’être redirigé vers un service sécurisé de l’Agence du revenu du Canada (ARC) qui permet à des représentants autorisés de demander la livraison électronique de renseignements fiscaux disponibles dans le logiciel afin de remplir des parties des déclarations de revenus des particuliers pour l’année en cours et l’année précédente </p>"
		+ "<p>Pour utiliser ce service, vous devez posséder un justificatif d’identité de l’ARC ou du partenaire de connexion et un formulaire AUT-01 valide pour l’accès en ligne à nos dossiers auprès de l’ARC pour votre client.  </p>"
		+ "<p>"
		+ "Conformément aux modalités et conditions d’utilisation de l’ARC, vous devez vous assurer que toutes les zones applicables contenues dans la déclaration de revenus que vous produirez auprès de l’ARC sont remplies, et que les renseignements fournis sont vrais et exacts."
		+ "</p>";

		/// <summary>
		/// English NETFILE auto-fill text built from adjacent literals. Pieces that split a
		/// sentence carry a space at one end, because + inserts none, and a missing space would run
		/// two words together in the rendered page.
		/// </summary>
		private static string NETFILE_AFR_EN = "<p>You are about to be redirected to a secure Canada Revenue Agency (CRA) electronic service. You can automatically fill in parts of your current or prior year tax return with the information the CRA has available at the time of your request.</p>"
		+ "<p>To use this secure service you must be signed up and registered with CRA’s My Account.</p>"
		+ "<p>Each individual should enter their own userid and password to use Auto-fill my return "
		+ "which will automatically fill in parts of their current and prior year income tax "
		+ "return. Individuals can also use Auto-fill my return on behalf of a family member. "
		+ "If you prepare a tax return for a family member or a friend, you need to: </p>"
		+ "<ul><li><span dir=\"ltr\"> </span>Become authorized to use Auto-fill my return on their behalf. "
		+ "You can get this authorization by obtaining a RepID through the <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/represent-a-client.html\" target=\"_blank\">Represent a Client</a> portal, "
		+ "this identifies you with the CRA, and then complete an E-authorization"
		+ " web submission for Authorization or Cancelling a Representative.</li>"
		+ "<li><span dir=\"ltr\"> </span>Give your RepID to your family member or friend so they can "
		+ "authorize you as their representative and then complete an E-authorization web submission "
		+ "for Authorization or Cancelling a Representative through their <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/e-services-individuals/account-individuals.html\" target=\"_blank\">My Account.</a></li>"
		+ "<li><span dir=\"ltr\"> </span>Once you are authorized, you can access their tax information and "
		+ "file a return for them using NETFILE-certified software.</li></ul>"
		+ "<p>For more information on authorizing a representative, go to <a href=\"https://www.canada.ca/en/revenue-agency/services/tax/individuals/topics/authorizing-a-representative-overview.html\">Authorize or cancel a representative.</a></p>"
		+ "<p>As per the CRA Terms and Conditions of Use, you are required to ensure that "
		+ "all applicable fields contained on the tax return that you will file with the CRA are "
		+ "completed, and that the information provided is true and accurate.</p>"
		;	
	
		/// <summary>
		/// French NETFILE auto-fill text. Unlike the English version, it is mostly loose text
		/// separated by br pairs rather than p elements. Its list carries class style2, so the
		/// template's font rule applies to that list.
		/// </summary>
		private static string NETFILE_AFR_FR = "Vous êtes sur le point d’être redirigé vers un service électronique sécurisé de l’Agence du revenu du Canada (ARC). "
		+ "Vous pouvez automatiquement remplir des parties de votre déclaration de revenus de l’année en cours "
		+ "ou de l’année précédente au moyen des renseignements dont l’ARC disposait au moment de votre demande."
		+ "<br /><br />Pour utiliser ce service sécurisé, vous devez être inscrit au service Mon dossier de l’ARC."
		+ "<br /><br />Chaque particulier doit entrer son propre ID utilisateur et mot de passe afin d’utiliser le service Préremplir ma déclaration, "
		+ "qui remplira automatiquement des parties de ses déclarations de revenus de l’année en cours et de l’année précédente. "
		+ "Les particuliers peuvent également utiliser le service Préremplir ma déclaration pour le compte d’un membre de la famille. "
		+ "Si vous préparez une déclaration de revenus pour un membre de la famille ou un ami, vous devez :<br />"
		+ "<ul class=\"style2\"> "
		+ " <li>  Devenir autorisé à utiliser Préremplir ma déclaration en son nom. Vous pouvez acquérir cette autorisation en obtenant "
		+ "un ID Rep du portail <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/representer-client.html\" target=\"_blank\">Représenter un client</a>. L’ID Rep vous identifie auprès de l’ARC."
		+ "</li>"
		+"    <li>Une fois que vous avez obtenu votre ID Rep, fournissez-le au membre de votre famille ou à votre ami pour qu’il puisse vous autoriser à avoir un accès en ligne en tant que son représentant. Il peut le faire au moyen de <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/services-electroniques-particuliers/dossier-particuliers.html\" target=\"_blank\">Mon dossier</a> ou du Formulaire AUT-01, Autoriser l’accès par téléphone et par courrier d’un représentant, qu’il doit remplir et envoyer à l’ARC.</li>"
		+"   <li> Lorsque vous êtes autorisé, vous pouvez accéder à ses renseignements fiscaux et produire une déclaration en son nom au moyen d’un logiciel homologué pour IMPÔTNET."
		+"</li></ul>"
		+"    Pour en savoir plus sur l’autorisation d’un représentant, allez à <a href=\"https://www.canada.ca/fr/agence-revenu/services/impot/particuliers/sujets/demander-autorisation-representant.html\" target=\"_blank\">Demander ou annuler l’autorisation d’un représentant</a>."
		+"<br />"
		+"    <br />"
		+"    Conformément aux modalités et conditions d’utilisation de l’ARC, vous devez vous assurer que toutes les zones applicables contenues dans la déclaration de revenus que vous produirez auprès de l’ARC sont remplies, et que les renseignements fournis sont vrais et exacts.";

		/// <summary>
		/// English EFILE Notice of Assessment text. It lists three prerequisites: a credential, a
		/// completed E-authorization submission, and a T183 with the delivery section filled or
		/// email notifications. The list uses class style2 to pick up the template's font.
		/// </summary>
		private static string EFILE_NOA_EN = "<p>You are about to be redirected to a secure Canada Revenue Agency (CRA) service "
		+ "that allows authorized representatives to request the electronic delivery "
		+ "of the Notice of Assessment. </p>"
		+ "<p>To use this service you must have the following:<ul class=\"style2\">"
		+ "<li>A CRA or Sign-In partner credential</li>"
		+ "<li>A completed E-authorization web submission for Authorization or Cancelling a Representative via the <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/represent-a-client.html\" target=\"_blank\">Represent a Client</a> portal or through the EFILE software</li>"
		+ "<li>A completed T183 with the Delivery of your Notice of Assessment section filled out and/or your client has registered for Email notifications</li>"
		+ "</ul> </p>"
		+ "See the Terms and Conditions of Use for more details. "
		;

		/// <summary>
		/// French EFILE Notice of Assessment text. It has no list and gives the prerequisites in a
		/// single paragraph, followed by a closing sentence that ends with a trailing space.
		/// </summary>
		private static string EFILE_NOA_FR = "<p>Vous êtes sur le point d’être redirigé vers un service sécurisé de l’Agence du revenu du Canada (ARC) qui permet à des représentants autorisés de demander la livraison électronique des avis de cotisation. </p>"
		+ "<p>Pour utiliser ce service, vous devez posséder un justificatif d’identité de l’ARC ou du partenaire de connexion et un formulaire AUT-01 valide pour l’accès en ligne à nos dossiers auprès de l’ARC pour votre client. De plus, la partie F du formulaire T183 doit être remplie.</p>"
		+"Pour obtenir de plus amples renseignements, consultez les modalités et conditions d’utilisation "
		;
		
		private static string NETFILE_NOA_EN = "<p>You are about to be redirected to a secure Canada Revenue Agency (CRA) electronic service that allows you to request the electronic delivery of the Notice of Assessment directly into your software.\u00A0</p>"
		+ "<p>To use this secure service you must be signed up for Email notifications and registered with CRA’s My Account. </p>"
		+ "<p>Each individual should enter their own userid and password to use the Express NOA service to request the electronic delivery of the Notice of Assessment. "
		+ "Individuals can also use Express NOA on behalf of a family member. If you making a request on behalf of a family member or a friend, you need to: </p>"
		+ "<ul type=\"disc\"><li>Become authorized to use Express NOA on their behalf. "
		+ "You can get this authorization by obtaining a RepID , this identifies you with the CRA, through the <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/represent-a-client.html\" target=\"_blank\">Represent a Client</a> portal and complete an E-authorization web submission "
		+ "for Authorization or Cancelling a Representative. "
		+ "</li>"
		+ "<li><span dir=\"ltr\"> </span>Give your RepID to your family member or friend so they can "
		+ "authorize you as their representative, and then complete an E-authorization web submission "
		+ "for Authorization or Cancelling a Representative through their <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/e-services-individuals/account-individuals.html\" target=\"_blank\">My Account.</a> "
		+ "</li>"
		+ "<li><span dir=\"ltr\"> </span>Once you are authorized, you can access their Notice of Assessment in the software.</li></ul>"
		+ "<p>For more information on authorizing a representative, go to <a href=\"https://www.canada.ca/en/revenue-agency/services/tax/individuals/topics/authorizing-a-representative-overview.html\" target=\"_blank\">Authorize or cancel a representative</a>.</p>"
		+ "See the Terms and Conditions of Use for more "
		+ " details.";
		
		/// <summary>
		/// French NETFILE Notice of Assessment text, spaced with br elements instead of p elements.
		/// The three consecutive breaks before the last sentence leave a wider gap than the pairs
		/// above, since br elements are not collapsed.
		/// </summary>
		private static string NETFILE_NOA_FR = "Vous êtes sur le point d’être redirigé vers un service électronique sécurisé de l’Agence du revenu du Canada (ARC) qui vous permet de demander la livraison électronique des avis de cotisation directement dans votre logiciel.<br/><br/>"
		+ "Pour utiliser ce service sécurisé, vous devez être inscrit au service de courrier en ligne et au service Mon dossier de l’ARC.<br/><br/>"
		+ "Chaque particulier doit entrer son propre ID utilisateur et mot de passe afin d’utiliser le service ADC Express pour demander la livraison électronique des avis de cotisation. "
		+ "Les particuliers peuvent également utiliser le service ADC Express pour le compte d’un membre de la famille. Si vous présentez une demande pour un membre de la famille ou un ami, vous devez :"
		+ "<ul class=\"style2\"> "
		+ " <li>  Devenir autorisé à utiliser ADC Express en son nom. Vous pouvez acquérir cette autorisation en obtenant "
		+ "un ID Rep du portail <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/representer-client.html\" target=\"_blank\">Représenter un client</a>. L’ID Rep vous identifie auprès de l’ARC."
		+ "</li>"
		+"    <li>Une fois que vous avez obtenu votre ID Rep, fournissez-le au membre de votre famille ou à votre ami pour qu’il puisse vous autoriser à avoir un accès en ligne en tant que son représentant. Il peut le faire au moyen de <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/services-electroniques-particuliers/dossier-particuliers.html\" target=\"_blank\">Mon dossier</a> ou du Formulaire AUT-01, Autoriser l’accès par téléphone et par courrier d’un représentant, qu’il doit remplir et envoyer à l’ARC.</li>"
		+"   <li> Lorsque vous y êtes autorisé, vous pouvez accéder à ses avis de cotisation dans le logiciel."
		+"</li></ul>"
		+"    Pour en savoir plus sur l’autorisation d’un représentant, allez à <a href=\"https://www.canada.ca/fr/agence-revenu/services/impot/particuliers/sujets/demander-autorisation-representant.html\" target=\"_blank\">Demander ou annuler l’autorisation d’un représentant</a>."
		+"<br/>"
		+"<br/>"
		+"    <br />"
		+"    Pour obtenir de plus amples renseignements, consultez les modalités et conditions d’utilisation.";

		/// <summary>
		/// Public and not readonly, unlike the private fragments, so other code can read it
		/// directly or reassign it; a reassignment changes what Netfile_REEFILE_MSG returns
		/// afterward. It holds two lists: personal fields that ReFILE does not update at CRA, and
		/// the cases excluded from ReFILE.
		/// </summary>
		public static string NETFILE_ReFile_EX_EN = "<h2>Please take note of the following restrictions that prevent you from amending the return using ReFILE.</h2>"
			+ "<p>ReFILE transmission  requests will not update CRA records with changes made to the following fields:<ul>"
			+ "  <li><span dir=\"ltr\"> </span>Address </li> "
			+ " <li><span dir=\"ltr\"> </span>Name </li> "
			+ " <li><span dir=\"ltr\"> </span>Social insurance number </li> "
			+ " <li><span dir=\"ltr\"> </span>Date of birth </li> "
			+ " <li><span dir=\"ltr\"> </span>Marital status </li> "
			+ " <li><span dir=\"ltr\"> </span>Residency </li> "
			+ " <li><span dir=\"ltr\"> </span>Elections Canada </li> "
			+ " <li><span dir=\"ltr\"> </span>Alternate address </li> "
			+ " <li><span dir=\"ltr\"> </span>Email address </li> "
			+ " <li><span dir=\"ltr\"> </span>Information about spouse or common-law partner </li> "
			+ " <li><span dir=\"ltr\"> </span>Direct deposit </li></ul>"
			+ "Changes to these  fields must be made by the taxpayer through the CRA “My Account” portal. </p>"
			+ "<p>ReFILE has the same  exclusions as NETFILE, as well as the following:<ul>"
			+ "  <li><span dir=\"ltr\"> </span>Initial return has not been assessed </li> "
			+ " <li><span dir=\"ltr\"> </span>Tax return already has nine reassessments </li> "
			+ " <li><span dir=\"ltr\"> </span>Bankruptcy return </li> "
			+ " <li><span dir=\"ltr\"> </span>Return before the year of bankruptcy </li> "
			+ " <li><span dir=\"ltr\"> </span>Carry-back amounts such as capital or non-capital  losses </li> "
			+ " <li><span dir=\"ltr\"> </span>A return of an international or non-resident taxpayer  (including deemed residents of Canada, newcomers to Canada, and individuals who "
			+ " left Canada during the year) </li> "
			+ " <li><span dir=\"ltr\"> </span>The elected split-pension amount</li> "
			+ " <li><span dir=\"ltr\"> </span>A return for a taxpayer who has income from a business "
			+ " with a permanent establishment outside their province or territory of residence "
			+ " (Form T2203, Provincial and Territorial Taxes – Multiple Jurisdictions, must be "
			+ " completed) </li> "
			+ " <li><span dir=\"ltr\"> </span>A return to apply for the Canada child tax benefit </li> "
			+ " <li><span dir=\"ltr\"> </span>A return to claim for the disability amount </li> "
			+ " <li><span dir=\"ltr\"> </span>An initial return that was arbitrarily filed </li> "
			+ " </p></ul>" ;

		/// <summary>
		/// French counterpart of the NETFILE ReFILE exclusions, with the same two lists in the same
		/// item order (eleven fields, then twelve exclusions), so each item lines up with its
		/// English equivalent.
		/// </summary>
		public static string NETFILE_ReFile_EX_FR = "<h2>Veuillez prendre note des restrictions suivantes qui vous empêchent de modifier la déclaration en utilisant ReTRANSMETTRE.</h2>"
			+ "<p>ReTRANSMETTRE ne mettra pas à jour les  dossiers de l'ARC avec les modifications apportées aux champs suivants:<ul>"
			+ "  <li><span dir=\"ltr\"> </span>Adresse </li> "
			+ " <li><span dir=\"ltr\"> </span>Nom </li> "
			+ " <li><span dir=\"ltr\"> </span>Numéro d'assurance sociale </li> "
			+ " <li><span dir=\"ltr\"> </span>Date de naissance </li> "
			+ " <li><span dir=\"ltr\"> </span>État civil </li> "
			+ " <li><span dir=\"ltr\"> </span>Résidence </li> "
			+ " <li><span dir=\"ltr\"> </span>Élections Canada </li> "
			+ " <li><span dir=\"ltr\"> </span>Adresse alternative </li> "
			+ " <li><span dir=\"ltr\"> </span>Adresse e-mail </li> "
			+ " <li><span dir=\"ltr\"> </span>Renseignements sur votre époux ou conjoint de fait</li> "
			+ " <li><span dir=\"ltr\"> </span>Dépôt direct </li></ul>"
			+ "Les modifications à ces champs doivent être effectuées par le contribuable par le biais du portail «Mon compte» de l'ARC. </p>"
			+ "<p>ReTRANSMETTRE a les mêmes exclusions qu'IMPÔTNET, ainsi que les suivantes:<ul>"
			+ "  <li><span dir=\"ltr\"> </span>La déclaration initial n'a pas été cotisée</li> "
			+ " <li><span dir=\"ltr\"> </span>La déclaration de revenus comporte déjà neuf nouvelle cotisations</li> "
			+ " <li><span dir=\"ltr\"> </span>Déclaration de faillite </li> "
			+ " <li><span dir=\"ltr\"> </span>Déclaration avant l'année de la faillite </li> "
			+ " <li><span dir=\"ltr\"> </span>Montants reportés tels que les pertes en capital ou autres qu'en capital </li> "
			+ " <li><span dir=\"ltr\"> </span>La déclaration d'un contribuable international ou non-résident (y compris les résidents réputés du Canada, les nouveaux arrivants au Canada et les personnes ayant quitté le Canada au cours de l'année) </li> "
			+ " <li><span dir=\"ltr\"> </span>Une déclaration pour un contribuable qui a ou qui modifie son montant de pension fractionné</li> "
			+ " <li><span dir=\"ltr\"> </span>Une déclaration pour un contribuable qui a un revenu provenant d'une entreprise ayant un établissement stable à l'extérieur de sa province ou de son territoire de résidence (le formulaire T2203, Impôts provinciaux et territoriaux - Administrations multiples, doit être rempli) </li> "
			+ " <li><span dir=\"ltr\"> </span>Une déclaration pour demander la prestation fiscale canadienne pour enfants</li> "
			+ " <li><span dir=\"ltr\"> </span>Une déclaration pour demander le montant de l'invalidité </li> "
			+ " <li><span dir=\"ltr\"> </span>La première déclaration a fait l’objet d’une cotisation arbitraire par l’ARC </li> "
			+ " </p></ul>";

		/// <summary>
		/// English EFILE ReFILE exclusions: an h2 heading, a list of eight situations that bar
		/// ReFILE, then an h3 section naming four personal fields to change through My Account
		/// instead. The blank lines between the + pieces are only layout; the chain still forms one
		/// string.
		/// </summary>
		public static string EFILE_ReFile_EX_EN = "<h2>What does ReFILE exclude?</h2>"

			+ "<p>In addition to the <a href=\"https://www.canada.ca/en/revenue-agency/services/tax/individuals/topics/about-your-tax-return/change-your-return.html\" target=\"_blank\">Change my return exclusions</a>"
			+ " for individuals, and the <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/e-services-businesses/efile-electronic-filers/file-returns.html#h4\" target=\"_blank\">EFILE exclusions</a>"
			+ " for EFILE service providers, you cannot use ReFILE if you or your client is in one of the following situations:</p>"

			+ "<ul>"
			+ "<li>"
			+ "is amending an election or wants to make an election (for example, using <a href=\"https://www.canada.ca/en/revenue-agency/services/forms-publications/forms/t2057.html\" target=\"_blank\">Form T2057, Election on Disposition of Property by a Taxpayer to a Taxable Canadian Corporation</a>)"
			+ "</li>"
			+ "<li>"
			+ "is applying for <a href=\"https://www.canada.ca/en/services/taxes/child-and-family-benefits.html\" target=\"_blank\">child and family benefits</a>"
			+ "</li>"
			+ "<li>"
			+ "is allocating a refund to other CRA accounts"
			+ "</li>"
			+ "<li>"
			+ "is applying for the <a href=\"https://www.canada.ca/en/revenue-agency/services/tax/individuals/segments/tax-credits-deductions-persons-disabilities/disability-tax-credit.html\" target=\"_blank\">disability tax credit</a>"
			+ "</li>"
			+ "<li>"
			+ "has a reassessment in progress"
			+ "</li>"
			+ "<li>"
			+ "has a first return that has not been assessed "
			+ "(you can view the Express Notice of Assessment (NOA); view the regular NOA on Represent a Client"
			+ " or My Account for Individuals; or have a paper NOA on hand to validate that a return has been assessed)"
			+ "</li>"
			+ "<li>"
			+ "is subject to provincial or territorial income tax in more than one jurisdiction"
			+ "</li>"
			+ "<li>"
			+ "the first return was filed by the CRA as a 152(7) assessment&nbsp;"
			+ "</li>"
			+ "</ul>"

			+ "<h3>No personal information</h3>"

			+ "<p>You cannot use ReFILE to make changes to personal information on"
			+ " page 1 of an income tax and benefit return. "
			+ "Use <a href=\"https://www.canada.ca/en/revenue-agency/services/e-services/e-services-individuals/account-individuals.html\" target=\"_blank\">My Account</a> "
			+ "to make changes to the following information:</p>"

			+ "<ul>"
			+ "<li>"
			+ "marital status"
			+ "</li>"
			+ "<li>"
			+ "address"
			+ "</li>"
			+ "<li>"
			+ "direct deposit details"
			+ "</li>"
			+ "<li>"
			+ "email address"
			+ "</li>"
			+ "</ul>";

		/// <summary>
		/// French EFILE ReFILE exclusions with the same heading, eight-item list and four-field
		/// section. The &amp;nbsp; entities before colons and after words such as formulaire keep
		/// those pairs on one line when the text wraps.
		/// </summary>
		public static string EFILE_ReFile_EX_FR = "<h2>Qu’est-ce qui est exclu du service ReTRANSMETTRE?</h2>"
			+ "<p>En plus des <a href=\"https://www.canada.ca/fr/agence-revenu/services/impot/particuliers/sujets/tout-votre-declaration-revenus/comment-modifier-votre-declaration.html\" target=\"_blank\">exclusions de Modifier ma déclaration</a> pour les particuliers et les <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/services-electroniques-entreprises/declarants-voie-electronique/produire-declarations.html#True\" target=\"_blank\">exclusions de la TED</a> pour les fournisseurs du service de la TED, vous ne pouvez pas utiliser le service ReTRANSMETTRE si l’une des situations suivantes s’applique à vous ou à votre client&nbsp;:</p>"

			+ "<ul>"
			+ "<li>"
			+ "vous ou votre client modifiez un choix ou voulez faire un choix (par exemple, à l’aide du <a href=\"https://www.canada.ca/fr/agence-revenu/services/formulaires-publications/formulaires/t2057.html\" target=\"_blank\">formulaire&nbsp;T2057, Choix relatif à la disposition de biens par un contribuable en faveur d’une société canadienne imposable</a>);"
			+ "</li>"
			+ "<li>"
			+ "vous ou votre client présentez une demande de <a href=\"https://www.canada.ca/fr/services/impots/prestations-pour-enfants-et-familles.html\" target=\"_blank\">prestations pour enfants et familles</a>;"
			+ "</li>"
			+ "<li>"
			+ "vous ou votre client transférez le remboursement à d’autres comptes de l’ARC;"
			+ "</li>"
			+ "<li>"
			+ "vous ou votre client présentez une demande de <a href=\"https://www.canada.ca/fr/agence-revenu/services/impot/particuliers/segments/deductions-credits-impot-personnes-handicapees/credit-impot-personnes-handicapees.html\" target=\"_blank\">crédit d’impôt pour personnes handicapées</a>;"
			+ "</li>"
			+ "<li>"
			+ "vous ou votre client faites l’objet d’une nouvelle cotisation;"
			+ "</li>"
			+ "<li>"
			+ "votre déclaration ou celle de votre client n’a pas encore fait l’objet d’une cotisation "
			+ "(vous pouvez consulter l’avis de cotisation express ou l’avis de cotisation régulier à partir de Représenter un client ou obtenir une copie papier de l’avis de cotisation, afin de valider que la déclaration de revenus a fait l’objet d’une cotisation);"
			+ "</li>"
			+ "<li>"
			+ "vous ou votre client êtes assujetti à l’impôt sur le revenu provincial ou territorial de plus d’une administration;"
			+ "</li>"
			+ "<li>"
			+ "La première déclaration a été cotisée par l'ARC selon le paragraphe 152 (7) de la LIR."
			+ "</li>"
			+ "</ul>"

			+ "<h3>Renseignements personnels</h3>"

			+ "<p>Vous <strong>ne pouvez pas</strong> utiliser le service ReTRANSMETTRE pour modifier des renseignements personnels figurant à la page&nbsp;1 de la déclaration de revenus et de prestations. Utilisez <a href=\"https://www.canada.ca/fr/agence-revenu/services/services-electroniques/services-electroniques-particuliers/dossier-particuliers.html\" target=\"_blank\">Mon dossier</a> pour modifier les renseignements ci-après&nbsp;:</p>"

			+ "<ul>"
			+ "<li>"
			+ "état civil;"
			+ "</li>"
			+ "<li>"
			+ "adresse;"
			+ "</li>"
			+ "<li>"
			+ "renseignements pour le dépôt direct;"
			+ "</li>"
			+ "<li>"
			+ "adresse électronique."
			+ "</li>"
			+ "</ul>";
	}
}
