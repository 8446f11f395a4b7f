using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace A
{
	/// <summary>
	/// Opens a return file for the main window (a.HT): the program's ReturnFileLoader.OpenFile (TaxPreparation/ReturnFileLoader.cs,
	/// its readable twin, is left out of the build: its MainForm, TaxReturn, ReturnManager, ReturnFile are a, VIR, JIR, NFR here).
	/// The window hands over and takes back S, the current return's index, R its forms engine, U the file name, A the files open.
	/// </summary>
	public class QH
	{
		private const int Year = 2019;

		public int S;
		public WZ R;
		public string U;
		public StringCollection A;
		private readonly a window;

		public QH(a window)
		{
			this.window = window;
		}

		private static VIR H
		{
			get { return JIR.QS; }
		}

		private static string Name(object first, object last)
		{
			return first?.ToString() + OZ.R(5954) + last?.ToString();
		}

		private static int Id(int column)
		{
			return Convert.ToInt32(H.MK(OZ.R(5918), OZ.R(column)));
		}

		/// <summary>Builds the forms engine of return S; the loader's RefreshForms.</summary>
		private void Forms()
		{
			R = window.CreateProvincialForms(false, S, false);
			H.WK = R.EHI();
		}

		private static NFR Open(string file, string password)
		{
			NFR store = new NFR(file, password);
			store.UI();
			return store;
		}

		/// <summary>
		/// Opens file: false when it is missing, already open, has no return, has a return with no forms engine (a.FT), or the
		/// user gives up on its password. A file that only opens with a password is retried with the window's password, or its
		/// backup, or asks for one.
		/// </summary>
		public bool Q(string file)
		{
			if (!File.Exists(file))
			{
				window.ZK(false);
				window.DK(OZ.R(151631) + file, OZ.R(151672) + file, QAU.Error);
				return false;
			}
			if (A == null)
			{
				A = new StringCollection();
			}
			if (A.Contains(file))
			{
				return false;
			}
			global::A.UI.NK();
			UN tree = window.QK as UN;
			// What the window shows, given back when a return read has no forms engine (below).
			VIR shown = H;
			WZ shownForms = R;
			string shownFile = U, shownTitle = window.Text;
			string password = "";
			try
			{
				window.ZK(true);
				try
				{
					NFR store = null;
					try
					{
						store = Open(file, "");
					}
					catch (Exception openError)
					{
						string year = string.Format(OZ.R(151753), Convert.ToString(Year).Substring(2));
						string lower = file.ToLower();
						if (lower.EndsWith(year + OZ.R(151762)) || lower.EndsWith(year + OZ.R(151765)))
						{
							window.ZK(false);
							window.DK(OZ.R(151768) + Year + OZ.R(151805) + Year + OZ.R(151904), OZ.R(151991) + Year + OZ.R(152066) + Year + OZ.R(152177), QAU.Error);
							return false;
						}
						if (lower.EndsWith(OZ.R(152258)))
						{
							window.DK(OZ.R(152267), OZ.R(152569), QAU.Error);
							return false;
						}
						string error = openError.Message;
						if (!error.Equals(OZ.R(152955)))
						{
							throw;
						}
						string prompt = "";
						string backupPath = "";
						// Asks again only while the password is the trouble.
						while (error.Equals(OZ.R(152955)))
						{
							error = "";
							if (!window.YK)
							{
								// The window's own password, on the backup once a first try found one.
								password = window.CK;
								if (string.IsNullOrEmpty(password))
								{
									return false;
								}
								try
								{
									store = Open(window.VK ? file + OZ.R(70205) : file, password);
								}
								catch (Exception)
								{
									if (File.Exists(file + OZ.R(70205)))
									{
										window.VK = true;
									}
									return false;
								}
								continue;
							}
							try
							{
								int choice;
								password = window.PK(prompt, backupPath, out choice);
								if (choice == 0)
								{
									return false;
								}
								if (choice == 2)
								{
									file = backupPath;
								}
								store = Open(file, password);
							}
							catch (Exception retryError)
							{
								error = retryError.Message;
								bool french = JIR.O == VFR.French;
								prompt = french ? OZ.R(152972) : OZ.R(153302);
								if (File.Exists(file + OZ.R(70205)))
								{
									prompt += french ? OZ.R(153568) : OZ.R(153700);
									backupPath = file + OZ.R(70205);
								}
							}
						}
						if (store == null)
						{
							store = Open(file, password);
						}
					}

					List<WFR> entries = store.RI(null);
					if (entries.Count == 0)
					{
						throw new Exception(JIR.O == VFR.French ? OZ.R(153994) : OZ.R(153834));
					}
					if (tree != null && tree.P(entries[0].N))
					{
						window.ZK(false);
						H.UJ(QAU.Error, WAU.WAT);
						store.KI();
						return false;
					}

					S = JIR.ES(store, entries[0]);
					JIR.BS(entries[0].N);
					H.OU = password;
					H.MR = true;
					// A coupled return finds its partner among the entries of the same file, or becomes a single return.
					if (H.JK(OZ.R(5918), OZ.R(57948)).Equals(OZ.R(10859)))
					{
						int linkedId = Id(57973);
						WFR linkedEntry = entries.Find(entry => entry.N == linkedId);
						if (linkedEntry != null)
						{
							VIR linked = JIR.VS(JIR.ES(store, linkedEntry));
							linked.MR = true;
							linked.OU = password;
							linked.RU(H.DI);
							H.RU(linkedEntry.N);
						}
						else
						{
							H.GA(OZ.R(5918), OZ.R(57948), OZ.R(10866));
							H.IU = false;
							window.DK(OZ.R(154182), OZ.R(154318), QAU.Error);
						}
					}

					int openedId = Id(27098);
					int spouseId = H.IU ? Id(57973) : -1;
					if (tree != null && (tree.P(openedId) || spouseId != -1 && tree.P(spouseId)))
					{
						// Already shown: that return is selected and everything just read is let go.
						window.ZK(false);
						H.UJ(QAU.Error, WAU.WAT);
						window.SJ(openedId, R);
						if (!window.WK || !window.XK)
						{
							H.ZU();
						}
						H.UR();
						if (spouseId != -1)
						{
							JIR.ZS(spouseId).UR();
						}
						return false;
					}
					// The returns hold the store and open it again when they read or write.
					store.KI();
				}
				catch (Exception loadError)
				{
					window.ZK(false);
					if (file.Substring(file.Length - 4).ToUpper().Equals(OZ.R(76186)))
					{
						window.DK(OZ.R(154452), OZ.R(154752), QAU.Error);
					}
					else if (loadError.Message.Contains(OZ.R(58051)))
					{
						window.DK(OZ.R(155134) + file + W(loadError), OZ.R(155165) + file + W(loadError), QAU.Error);
					}
					else if (loadError.Message.Contains(OZ.R(155218)) || loadError.Message.Contains(OZ.R(155247)))
					{
						string hint = (JIR.O != VFR.English ? OZ.R(156248) : OZ.R(156746)) + loadError.Message;
						window.DK(OZ.R(155134) + file + hint, OZ.R(155165) + file + hint, QAU.Error);
					}
					else
					{
						window.DK(OZ.R(155134) + file + OZ.R(155284) + loadError.Message + OZ.R(155319) + Environment.Version,
							OZ.R(155165) + file + OZ.R(155360) + loadError.Message, QAU.Error);
					}
					return false;
				}
				finally
				{
					window.ZK(false);
				}

				U = file;
				window.EK();
				string name = Name(H.MK(OZ.R(5918), OZ.R(5935)), H.MK(OZ.R(5918), OZ.R(5957)));
				window.FJ(OZ.R(78919) + OZ.R(155405) + OZ.R(78983) + name + OZ.R(78998) + U);
				int returnId = Id(27098);
				// The spouse's forms first, then the return's own, so R ends up holding the return's.
				if (H.IU)
				{
					int spouseIndex = H.SU;
					string spouseName = Name(H.MK(spouseIndex, OZ.R(5918), OZ.R(5935)), H.MK(spouseIndex, OZ.R(5918), OZ.R(5957)));
					int spouseId = Convert.ToInt32(H.MK(spouseIndex, OZ.R(5918), OZ.R(27098)));
					S = H.JR(spouseId);
					if (Id(57973) != returnId)
					{
						H.GA(OZ.R(5918), OZ.R(57973), returnId);
					}
					Forms();
					tree?.E(spouseName, spouseId, R);
				}
				S = H.JR(returnId);
				Forms();
				window.EK();
				if (H.IU)
				{
					returnId = H.DI;
					tree?.FI(H.AS, name, returnId, R);
					JIR.BS(Id(57973));
					JIR.BS(returnId);
				}
				else
				{
					tree?.E(name, returnId, R);
				}
				window.IJ(false);
				Backup();
				A.Add(file);
				window.UJ();
				return true;
			}
			catch (ArgumentException)
			{
				// A return read has a type with no forms engine (the window has said so): the returns read are let go,
				// the spouse's node too, and the window shows what it showed before (with no return left, its no-return state).
				int spouseId = H.IU ? Id(57973) : -1;
				if (spouseId != -1)
				{
					tree?.XI(spouseId);
					JIR.ZS(spouseId).UR();
				}
				H.UR();
				R = shownForms;
				U = shownFile;
				if (H.KR() > 0)
				{
					S = JIR.BS(shown.DI);
				}
				else
				{
					window.ShowNoReturn();
				}
				window.FJ(shownTitle);
				return false;
			}
			finally
			{
				window.ZK(false);
			}
		}

		/// <summary>Copies the file to its backup (the file name and OZ.R(70205)); a failure goes unreported.</summary>
		private void Backup()
		{
			try
			{
				string backup = U + OZ.R(70205);
				File.Copy(U, backup, true);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>The hint added to an open error's message, by language.</summary>
		public static string W(Exception error)
		{
			return (JIR.O != VFR.English ? OZ.R(155428) : OZ.R(155874)) + error.Message;
		}
	}
}
