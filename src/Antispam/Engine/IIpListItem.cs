/*
 * An IP list entry stored as XML element text.
 */
using Enterprise.Configuration.Validation;
using System.Xml.Serialization;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	public interface IIpListItem
	{
		[XmlText]
		[RegexValidator(
			Pattern = @"^(([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5])(/([12]?\d|3[0-2]))?$|^$",
			MessageTemplateResourceId = "Antispam_NotAValidIp")]
		string Item { get; set; }
	}
}
