using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    /// <summary>
    /// Содержит параметры маски "Удаленное вложение" по умолчанию.
    /// </summary>
    public class AttachmentFilteringReplacementFileContentSubsetDefaultValuesProvider :
        SubsetBuilderBase<IAttachmentFilteringReplacementFileContentSubset>
    {
        /// <summary>
        /// Read on every BuildCore call; the class does not cache the default text itself.
        /// </summary>
        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Инициализирует экземпляр класса <see cref="AttachmentFilteringReplacementFileContentSubsetDefaultValuesProvider"/>.
        /// </summary>
        /// <param name="objectCreator">Создатель подсетей.</param>
        /// <param name="resourceProvider">Локализатор языковых ресурсов.</param>
        public AttachmentFilteringReplacementFileContentSubsetDefaultValuesProvider(
            IObjectCreator objectCreator, IResourceProvider resourceProvider)
            : base(objectCreator)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Заполняет экземпляр подсети значениями по умолчанию.
        /// </summary>
        /// <param name="blankInstance">Пустой экземпляр подсети. Создается вызывающим типом.</param>
        protected override void BuildCore(IAttachmentFilteringReplacementFileContentSubset blankInstance)
        {
            // Uses the AfSettings resource key, not the AvSettings one, so attachment filtering
            // and antivirus can have different default replacement text.
            blankInstance.Content =
                ResourcesStringsResourceProviderHelper.GetString_AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue(
                    _resourceProvider);
        }
    }
}
