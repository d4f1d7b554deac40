/*
 * Stand-in for the outside licence library TeknikLic, which can't be had here. It is not a licence
 * check: it always refuses, so the program's start shows the splash and exits.
 */
namespace TeknikLic
{
	public class PublicSys
	{
		public bool AuthenticateBonus(string pSysName, string version, string pCust, string pOwner)
		{
			return false;
		}
	}
}
