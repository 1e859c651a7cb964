using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Содержит значение по умолчанию для подсети <see cref="IAntivirusReplacementFileContentSubset"/>.
    /// </summary>
    public class AntivirusReplacementFileContentSubsetDefaultValuesProvider :
        SubsetBuilderBase<IAntivirusReplacementFileContentSubset>
    {
        /// <summary>
        /// Read on every BuildCore call, so the default text is fetched afresh from the resource
        /// provider each time.
        /// </summary>
        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Инициализирует экземпляр класса <see cref="AntivirusReplacementFileContentSubsetDefaultValuesProvider"/>.
        /// </summary>
        /// <param name="objectCreator">Создатель подсетей.</param>
        /// <param name="resourceProvider">Локализатор языковых ресурсов.</param>
        public AntivirusReplacementFileContentSubsetDefaultValuesProvider(
            IObjectCreator objectCreator, IResourceProvider resourceProvider)
            : base(objectCreator)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Заполняет экземпляр подсети значениями по умолчанию.
        /// </summary>
        /// <param name="blankInstance">Пустой экземпляр подсети. Создается вызывающим типом.</param>
        protected override void BuildCore(IAntivirusReplacementFileContentSubset blankInstance)
        {
            // The default comes from a localized resource, not a fixed string, so its language
            // depends on what the resource provider returns at build time.
            blankInstance.Content =
                ResourcesStringsResourceProviderHelper.GetString_AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue(
                    _resourceProvider);
        }
    }
}
