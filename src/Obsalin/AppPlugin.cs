/*
 * Ties one account to its work form and a template form that wraps it. Both forms are built once
 * in the constructor, and start, stop and counter reset are passed on to the work form.
 */
using System.Threading.Tasks;

namespace Obsalin
{
	public class AppPlugin : IPlugin2
	{
		public readonly Account Account;

		public readonly FrmYelloAe FrmPlugin;

		public readonly FrmTemplate FrmTemplate;

		public AppPlugin(Account account, dynamic frmMenu)
		{
			this.Account = account;
			this.FrmPlugin = new FrmYelloAe(account, frmMenu);
			// The work form must exist first because the template receives it.
			this.FrmTemplate = new FrmTemplate(account, frmMenu, this.FrmPlugin);
		}

		public string Name()
		{
			// If SERT returns null, the concatenation treats it as an empty string.
			return this.Account.Code + Module1.SERT("唖\ueaa8\uf8ea\ue6a7\uf3a7\ueaab\uf8b5\ue8b9", 916215099) + this.Account.Id;
		}

		public FrmTemplate PluginForm()
		{
			return this.FrmTemplate;
		}

		public void Stop()
		{
			this.FrmPlugin.Close();
		}

		public void ResetCount()
		{
			this.FrmPlugin.ResetCount();
		}

		public async Task Start()
		{
			this.FrmPlugin.Start();
		}
	}
}
