/*
 * Fills a blank transport antivirus subject-prefix subset with defaults. BuildCore sets an
 * add-prefix flag and a localized prefix text for each of three message categories: Infected,
 * InfectedForExternal and Protected. Each text is read through the resource provider that the
 * constructor stores.
 */
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Поставщик значения по умолчанию для <see cref="ITransportAntivirusActionSubjectPrefixSubset2"/>.
    /// </summary>
    public sealed class TransportAntivirusActionSubjectPrefixSubsetDefaultValuesProvider :
        SubsetBuilderBase<ITransportAntivirusActionSubjectPrefixSubset2>
    {
        /// <summary>
        /// Held for BuildCore, which reads the prefix strings each time it runs rather than caching
        /// them.
        /// </summary>
        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Инициализирует экземпляр класса <see cref="TransportAntivirusActionSubjectPrefixSubsetDefaultValuesProvider"/>.
        /// </summary>
        /// <param name="objectCreator">Создатель подсетей.</param>
        /// <param name="resourceProvider">Поставщик языковых ресурсов.</param>
        public TransportAntivirusActionSubjectPrefixSubsetDefaultValuesProvider(IObjectCreator objectCreator,
                                                                                IResourceProvider resourceProvider)
            : base(objectCreator)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Заполняет экземпляр значениями по умолчанию.
        /// </summary>
        /// <param name="blankInstance">Пустой экземпляр подсети.</param>
        protected override void BuildCore(ITransportAntivirusActionSubjectPrefixSubset2 blankInstance)
        {
            // Infected is the only category whose prefix is switched on by default.
            blankInstance.Infected.AddSubjectPrefix = true;
            blankInstance.Infected.SubjectPrefix =
                ResourcesStringsResourceProviderHelper.GetString_Antivirus_Infected_CleanSubjectPrefix(
                    _resourceProvider);
            // Off for InfectedForExternal, but its text is still filled in, so the prefix is ready
            // if the flag is turned on later.
            blankInstance.InfectedForExternal.AddSubjectPrefix = false;
            // Reuses the same resource string as Infected, so both categories show the same prefix
            // text when enabled.
            blankInstance.InfectedForExternal.SubjectPrefix =
                ResourcesStringsResourceProviderHelper.GetString_Antivirus_Infected_CleanSubjectPrefix(
                    _resourceProvider);
            // Also off by default, with its text filled in.
            blankInstance.Protected.AddSubjectPrefix = false;
            // Protected takes its text from a separate resource, not the Infected one.
            blankInstance.Protected.SubjectPrefix =
                ResourcesStringsResourceProviderHelper.GetString_Antivirus_Protected_SkipSubjectPrefix(_resourceProvider);
        }
    }
}
