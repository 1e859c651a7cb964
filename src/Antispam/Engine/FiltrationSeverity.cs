/*
 * Sensitivity levels numbered 1–4 in increasing order; there is no member with the value 0.
 */
namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public enum FiltrationSeverity
	{
		Minimum = 1,
		Standard = 2,
		High = 3,
		Maximum = 4
	}
}
