namespace Configuration.SecurityForExchange.Statistics
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	using Enterprise.Configuration;
	using Enterprise.Configuration.Subsets;
	using Enterprise.Common.Localizing;

	/// <summary>
	/// Defines the type of report - by detalization or by report source type.
	/// </summary>
	[EnumLocalizerType(typeof(ReportTypeLocalizer))]
	public enum ReportType
	{
		/// <summary>
		/// Values are implicit, so inserting a member shifts the numbers of every member after it.
		/// </summary>
		Antispam,
		AntivirusForMailbox,
		AntivirusForTransport
	}

	/// <summary>
	/// ComVisible with a fixed Guid, so this enum is exposed to COM, and reordering its members
	/// changes the values seen there.
	/// </summary>
	[ComVisible(true)]
	[Guid("3EC53BE1-B780-42B8-B9B5-7A4EE03CB289")]
	[EnumLocalizerType(typeof(ReportAreaLocalizer))]
	public enum ReportArea
	{
		AllServersInProfile,
		StandaloneOrCluster
	}

	/// <summary>
	/// Defines the type of report detalization.
	/// </summary>
	[EnumLocalizerType(typeof(ReportDetalizationLocalizer))]
	public enum ReportDetalization
	{
		Standard,
		Detailed
	}

	/// <summary>
	/// Defines the frame length.
	/// </summary>
	[EnumLocalizerType(typeof(ReportTimeFrameLengthLocalizer))]
	public enum ReportTimeFrameLength
	{
		Day,
		Week,
		Month
	}

	public interface IReportStorageRegistrySubset3
	{
		ICollection<ReportDescriptor2> Reports { get; set; }
	}
}
