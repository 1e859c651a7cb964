/*
 * A version number whose default comes from DefaultVsapiVersionHolder.Value, which is 1.
 */
using Enterprise.Configuration;
using System;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IVsapiVersionSettings
	{
		[DefaultPropertyValue(DefaultVsapiVersionHolder.Value)]
		uint Version { get; set; }
	}
}
