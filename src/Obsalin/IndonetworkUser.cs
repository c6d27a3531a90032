/*
 * Wraps a single user record under one property named data.
 */
using Newtonsoft.Json;

namespace Obsalin
{
	public class IndonetworkUser
	{
		public IndonetworkUserData data
		{
			get;
			set;
		}
	}
}
