// Stand-in for the commercial licence library, which can't be had here. It always refuses:
// no key, date or setting gets a valid flag; GetStatus reports no flag set.
namespace IsLicenseDotNet
{
	public class IsLicenseMgrClass
	{
		public void Initialize(int keyType, string product, int version, int build, string password, string productGuid) { }

		public string ValidateLicense(string key)
		{
			return "The license key is not valid.";
		}

		public int GetStatus()
		{
			return 0;
		}
	}
}
