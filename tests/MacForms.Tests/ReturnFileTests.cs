using System.IO;
using A;
using Xunit;
using ZenleRex.TaxEngine;

namespace MacForms.Tests
{
	public class ReturnFileTests
	{
		[Fact]
		public void SavedReturnListsItsFilerAndOpensBySin()
		{
			string file = Path.GetTempFileName();
			try
			{
				XAL saved = YAL.XC(false);
				((ZenleRex.TaxEngine2019.TaxDataRep.WIW)saved.PA.UserInfo.Rows[0]).A = 46454286;
				saved.SaveAsToDb(new SQLiteDbDriver(file, "pw"));
				saved.DY.Close();
				YAL.NC(saved.GY);

				SQLiteDbDriver driver = new SQLiteDbDriver(file, "pw");
				var users = driver.ListUsers(null);
				Assert.Single(users);
				Assert.Equal(46454286, users[0].SIN);
				int id = TaxApplication.Load(driver, users[0]);
				Assert.Equal(id, TaxApplication.Activate(46454286));
				Assert.Same(TaxApplication.EngineForId(id), TaxApplication.CurrentEngineManager);
				Assert.Equal(46454286, TaxApplication.CurrentEngineManager.SIN);
				Assert.Equal(-1, TaxApplication.Activate(1));
				TaxApplication.CurrentEngineManager.Close();
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
