namespace A
{
	/// <summary>
	/// Commands raised from tax forms (HH.M): go to a slip or page, confirm, show a dialog, add a form, help, messages,
	/// busy cursor. The main window a implements it.
	/// </summary>
	public interface JH
	{
		void AK(bool option);
		void BA();
		void BR();
		void CA();
		void CR(string table, string englishTitle, string frenchTitle);
		void DA(string message);
		void DA(string message, string defaultmessage, QAU mType);
		void DR(string name);
		void EA();
		void ER();
		void FA(string form);
		void FK();
		void GA();
		void GK();
		void GR(int index);
		void HA();
		void HK();
		void IA();
		void IK();
		void JA();
		void JK(string first, string second);
		void KK();
		void MK(string field);
		void MR(int index);
		void NA();
		void NK(string title, string text);
		bool NR(string path);
		void OA();
		void OR(int S);
		void PA();
		void QA();
		bool QR(string path);
		void RK(string topic);
		void TA();
		void TK(object argument);
		void UK();
		void VA(KH infoType, string heading, string detail, int number);
		void VR();
		void WA();
		void WR();
		void XA(int formType);
		void XR();
		int YA();
		void YR();
		void ZA();
		void ZK(bool busy);
		void ZR();
	}

	/// <summary>The main window as the form links see it; callers reach no member through it.</summary>
	public interface NH
	{
	}

	/// <summary>The return tree (UN) as the main window hands it out (a.QK); callers reach no member through it.</summary>
	public interface OH
	{
	}
}
