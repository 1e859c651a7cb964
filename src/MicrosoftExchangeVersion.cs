namespace Configuration.SecurityForExchange
{
    /// <summary>
    /// Version of Microsoft Exchange.
    /// </summary>
    public enum MicrosoftExchangeVersion
    {
        /// <summary>
        /// None is zero, the enum default, which stands for no known version.
        /// </summary>
        None,
        Version2010,
        Version2013
    }
}
