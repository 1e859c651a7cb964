/*
 * Builds the default general attachment-filtering settings. The main switch and every filter kind
 * are off, the action is Skip, backup of originals is on, and the format and name-pattern lists
 * are emptied. Only the subject prefix text comes from localized resources, so the constructor
 * keeps the resource provider for BuildCore.
 */
using Enterprise.Common.Localizing;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    /// <summary>
    /// Содержит по умолчанию для подсети "Общие настройки фильтрации вложений".
    /// </summary>
    public sealed class AttachmentFilteringSettingsDefaultValuesProvider :
        SubsetBuilderBase<IAttachmentFilteringSettings2>
    {
        /// <summary>
        /// Used only to resolve the default subject prefix string in BuildCore.
        /// </summary>
        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Инициализирует экземпляр класса <see cref="AttachmentFilteringSettingsDefaultValuesProvider"/>.
        /// </summary>
        /// <param name="objectCreator">Создатель подсетей.</param>
        /// <param name="resourceProvider">Локализатор языковых ресурсов.</param>
        public AttachmentFilteringSettingsDefaultValuesProvider(IObjectCreator objectCreator,
                                                                IResourceProvider resourceProvider)
            : base(objectCreator)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Заполняет экземпляр подсети значениями по умолчанию.
        /// </summary>
        /// <param name="blankInstance">Пустой экземпляр подсети. Создается вызывающим типом.</param>
        protected override void BuildCore(IAttachmentFilteringSettings2 blankInstance)
        {
            // The main switch and the four per-criterion switches below all start off.
            blankInstance.IsAttachmentFilteringEnabled = false;
            blankInstance.IsFilteringByNameEnabled = false;
            blankInstance.IsFilteringByFormatEnabled = false;
            blankInstance.IsFilteringByDocumentsWithMacrosEnabled = false;
            blankInstance.IsFilteringBySizeEnabled = false;
            // Skip is one of the three actions that AttachmentFilteringActionLocalizer gives
            // display text for.
            blankInstance.FilteringAction = AttachmentFilteringAction.Skip;
            // Backup of the original copy is the one option that starts on.
            blankInstance.DoSaveOriginalCopyToBackup = true;
            blankInstance.DoAddSubjectPrefix = false;
            // The prefix text is filled in even though DoAddSubjectPrefix is false, so it is ready
            // once the flag is turned on.
            blankInstance.SubjectPrefix =
                ResourcesStringsResourceProviderHelper.GetString_AttachmentFiltering_DefaultSubjectPrefix(
                    _resourceProvider);

            // Clears the collections the instance already holds rather than replacing them, so
            // both lists end with no entries whatever they held before.
            blankInstance.FormatIds.List.Clear();
            blankInstance.NamePatterns.List.Clear();

            // The size limit comes from the shared AttachmentFilteringBySizeSettingsDefaultValues
            // constant and is set even though size filtering is off.
            blankInstance.MaximumSizeInBytes = AttachmentFilteringBySizeSettingsDefaultValues.DefaultSizeInBytes;
        }
    }
}
